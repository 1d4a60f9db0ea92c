// Stand-in for the sdvax32 ActiveX control, a Windows COM server that can't be had here. It carries
// the control's CLSID, so the wrapper AxSignDocActiveX creates it where there is no COM. The PDF
// work is real (PDFsharp); pages are not rendered, and the signature tablet and the printer are
// devices this machine lacks.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Pdf.AcroForms;
using PdfSharp.Pdf.IO;
using sdvax32Lib;

namespace sdvax32
{
    /// <summary>
    /// The control: its view lists the active document's title, zoom factor, the tablet
    /// background and the signature fields, one a line. Errors are negative numbers, success 0.
    /// </summary>
    [Guid("6E795DE9-872D-43CF-A831-496EF9D86C68")]
    public class Sdvax32Control : Control, ISignDocActiveX, IConnectionPointContainer
    {
        /// <summary>
        /// The view's lines above the signature fields: title, zoom and tablet background.
        /// </summary>
        private const int HeaderLines = 3;

        private class Document
        {
            public string Id;
            public string Path;
            public string Title;
            public string Zoom = "1.0";
            public string SelectedField;
            public bool Registered;
            public PdfDocument Pdf;
            public List<string> FieldNames;
        }

        /// <summary>
        /// The connection point for ISignDocActiveXEvents: every advised sink gets every event.
        /// </summary>
        private class EventsConnectionPoint : IConnectionPoint
        {
            public readonly Dictionary<int, ISignDocActiveXEvents> Sinks = new Dictionary<int, ISignDocActiveXEvents>();
            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                // A COM connection point answers a sink lacking the outgoing interface with
                // CONNECT_E_CANNOTCONNECT; this stub throws InvalidCastException from the cast
                // instead, after the cookie counter has already gone up.
                Sinks.Add(pdwCookie, (ISignDocActiveXEvents)pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                // In COM, Unadvise reports an unknown cookie with CONNECT_E_NOCONNECTION, which
                // comes through this interface as a COMException; here Dictionary.Remove ignores
                // it silently.
                Sinks.Remove(dwCookie);
            }

            /// <summary>
            /// A COM connection point gives the IID of its outgoing interface, here that of
            /// ISignDocActiveXEvents; this stub gives Guid.Empty.
            /// </summary>
            public void GetConnectionInterface(out Guid pIID) { pIID = Guid.Empty; }
            /// <summary>
            /// A COM connection point gives back the container that owns it; this stub gives null.
            /// </summary>
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { ppCPC = null; }
            /// <summary>
            /// A COM connection point gives an enumerator of its connections or fails with
            /// E_NOTIMPL; this stub succeeds with null.
            /// </summary>
            public void EnumConnections(out IEnumConnections ppEnum) { ppEnum = null; }
        }

        private readonly EventsConnectionPoint connectionPoint = new EventsConnectionPoint();
        // The open documents in the order they were opened; the last one is the active one.
        private readonly List<Document> documents = new List<Document>();
        private int documentCount;
        private string signeeName = "";
        private Bitmap tabletBackground;
        // The context data of the last right-click on a registered field; null while none is pending.
        private string contextDocumentId;
        private string contextFieldName;
        private Point contextScreenPoint;

        public Sdvax32Control()
        {
            BackColor = SystemColors.Window;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            // A COM container answers an IID it has no connection point for with
            // CONNECT_E_NOCONNECTION, a COMException through this interface. This stub succeeds
            // with null, so the caller fails only when it uses the result.
            ppCP = riid == typeof(ISignDocActiveXEvents).GUID ? connectionPoint : null;
        }

        /// <summary>
        /// A COM container gives an enumerator of its connection points; this stub gives null.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { ppEnum = null; }

        private void Raise(Action<ISignDocActiveXEvents> raise)
        {
            foreach (ISignDocActiveXEvents sink in new List<ISignDocActiveXEvents>(connectionPoint.Sinks.Values))
            {
                raise(sink);
            }
        }

        private Document Find(string id)
        {
            return documents.Find(document => document.Id == id);
        }

        private Document Active()
        {
            return documents.Count > 0 ? documents[documents.Count - 1] : null;
        }

        private static PdfAcroField Field(Document document, string name)
        {
            return document.Pdf.AcroForm.Fields[name];
        }

        private static bool IsSigned(Document document, string name)
        {
            return Field(document, name).Elements.ContainsKey("/V");
        }

        /// <summary>
        /// Reads the PDF and keeps its signature fields in document order.
        /// </summary>
        private static void Read(Document document, byte[] bytes)
        {
            document.Pdf = PdfReader.Open(new MemoryStream(bytes), PdfDocumentOpenMode.Modify);
            document.FieldNames = new List<string>();
            if (document.Pdf.Internals.Catalog.Elements.ContainsKey("/AcroForm"))
            {
                foreach (string name in document.Pdf.AcroForm.Fields.DescendantNames)
                {
                    if (Field(document, name) is PdfSignatureField)
                    {
                        document.FieldNames.Add(name);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the document to path. PDFsharp saves a document once, so it is read again from
        /// what was written and stays open for more changes.
        /// </summary>
        private int Save(Document document, string path)
        {
            MemoryStream stream = new MemoryStream();
            document.Pdf.Save(stream, false);
            Read(document, stream.ToArray());
            try
            {
                File.WriteAllBytes(path, stream.ToArray());
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        private int Print(string id, string kind)
        {
            Document document = Find(id);
            if (document == null)
            {
                return -1;
            }
            Console.WriteLine("{0} {1}: {2} page(s), but there is no printer here", kind, TitleOf(document), document.Pdf.PageCount);
            return 0;
        }

        private static string TitleOf(Document document)
        {
            return document.Title ?? System.IO.Path.GetFileName(document.Path);
        }

        public string openDocument(string p_strFilename)
        {
            Document document = new Document();
            try
            {
                Read(document, File.ReadAllBytes(p_strFilename));
            }
            catch (Exception)
            {
                return "";
            }
            document.Id = "doc" + (++documentCount);
            document.Path = p_strFilename;
            documents.Add(document);
            Invalidate();
            Raise(sink => sink.currentChanged(documents.Count - 1));
            return document.Id;
        }

        public string getActiveDocument()
        {
            Document document = Active();
            return document == null ? "" : document.Id;
        }

        public int closeDocument(string p_strDocUniqueID)
        {
            Document document = Find(p_strDocUniqueID);
            if (document == null)
            {
                return -1;
            }
            int index = documents.IndexOf(document);
            documents.RemoveAt(index);
            Invalidate();
            Raise(sink => sink.widgetRemoved(index));
            if (index == documents.Count)
            {
                Raise(sink => sink.currentChanged(documents.Count - 1));
            }
            return 0;
        }

        public int saveDocument(string p_strDocUniqueID)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null ? -1 : Save(document, document.Path);
        }

        public int saveDocumentCopy(string p_strDocUniqueID, string p_strFilename)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null ? -1 : Save(document, p_strFilename);
        }

        public int saveDocumentAs(string p_uniqueID, string p_strFilename, string p_strReason)
        {
            Document document = Find(p_uniqueID);
            if (document == null)
            {
                return -1;
            }
            document.Pdf.Info.Elements.SetString("/Reason", p_strReason);
            int error = Save(document, p_strFilename);
            if (error == 0)
            {
                document.Path = p_strFilename;
                Invalidate();
            }
            return error;
        }

        public int setTitle(string p_strDocUniqueID, string p_strTitle)
        {
            Document document = Find(p_strDocUniqueID);
            if (document == null)
            {
                return -1;
            }
            document.Title = p_strTitle;
            Invalidate();
            return 0;
        }

        public int setZoom(string p_strDocUniqueID, string p_strZoomFactor)
        {
            Document document = Find(p_strDocUniqueID);
            double zoom;
            if (document == null || !Double.TryParse(p_strZoomFactor, NumberStyles.Float, CultureInfo.InvariantCulture, out zoom) || zoom <= 0)
            {
                return -1;
            }
            document.Zoom = p_strZoomFactor;
            Invalidate();
            return 0;
        }

        public string getZoom(string p_strDocUniqueID)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null ? "" : document.Zoom;
        }

        public int printDocument(string p_strDocUniqueID)
        {
            return Print(p_strDocUniqueID, "Print");
        }

        public int quickPrintDocument(string p_strDocUniqueID)
        {
            return Print(p_strDocUniqueID, "Quick print");
        }

        public int getNumberSignatureFields(string p_strDocUniqueID)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null ? -1 : document.FieldNames.Count;
        }

        public int getNumberOfSignedSignatureFields(string p_strDocUniqueID)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null ? -1 : document.FieldNames.FindAll(name => IsSigned(document, name)).Count;
        }

        public string getFieldNameByIndex(string p_strDocUniqueID, int p_iFieldIndex)
        {
            Document document = Find(p_strDocUniqueID);
            if (document == null || p_iFieldIndex < 0 || p_iFieldIndex >= document.FieldNames.Count)
            {
                return null;
            }
            return document.FieldNames[p_iFieldIndex];
        }

        public int getFieldIndexByName(string p_strDocUniqueID, string p_strFieldName)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null ? -1 : document.FieldNames.IndexOf(p_strFieldName);
        }

        public int isSignatureFieldIndexSigned(string p_strDocUniqueID, int p_iFieldIndex)
        {
            return isSignatureFieldNameSigned(p_strDocUniqueID, getFieldNameByIndex(p_strDocUniqueID, p_iFieldIndex));
        }

        public int isSignatureFieldNameSigned(string p_strDocUniqueID, string p_strFieldName)
        {
            Document document = Find(p_strDocUniqueID);
            if (document == null || !document.FieldNames.Contains(p_strFieldName))
            {
                return -1;
            }
            return IsSigned(document, p_strFieldName) ? 1 : 0;
        }

        public string getSelectedFieldName(string p_strDocUniqueID)
        {
            Document document = Find(p_strDocUniqueID);
            return document == null || document.SelectedField == null ? "" : document.SelectedField;
        }

        public int setSelectedFieldName(string p_strDocUniqueID, string p_strFieldName)
        {
            Document document = Find(p_strDocUniqueID);
            if (document == null || !document.FieldNames.Contains(p_strFieldName))
            {
                return -1;
            }
            document.SelectedField = p_strFieldName;
            Invalidate();
            return 0;
        }

        public void setSigneeName(string p_signeeName)
        {
            signeeName = p_signeeName;
        }

        /// <summary>
        /// There is no capture dialog (no tablet here): the field gets a signature dictionary
        /// naming the signee and the time.
        /// </summary>
        public int signDocument(string p_strDocUniqueID, string p_strFieldName)
        {
            if (isSignatureFieldNameSigned(p_strDocUniqueID, p_strFieldName) != 0)
            {
                return -1;
            }
            Document document = Find(p_strDocUniqueID);
            PdfDictionary signature = new PdfDictionary(document.Pdf);
            signature.Elements.SetName("/Type", "/Sig");
            signature.Elements.SetString("/Name", signeeName);
            signature.Elements.SetDateTime("/M", DateTime.Now);
            document.Pdf.Internals.AddObject(signature);
            Field(document, p_strFieldName).Elements.SetReference("/V", signature);
            Invalidate();
            return 0;
        }

        public int removeSignature(string p_strDocUniqueID, string p_strFieldName)
        {
            if (isSignatureFieldNameSigned(p_strDocUniqueID, p_strFieldName) != 1)
            {
                return -1;
            }
            Field(Find(p_strDocUniqueID), p_strFieldName).Elements.Remove("/V");
            Invalidate();
            return 0;
        }

        /// <summary>
        /// Keeps the decoded image for the next capture; a string that isn't a Base64 image keeps
        /// nothing.
        /// </summary>
        public void setTabletBackgroundImage(string p_tabletBackground)
        {
            tabletBackground = null;
            try
            {
                tabletBackground = new Bitmap(new MemoryStream(Convert.FromBase64String(p_tabletBackground)));
            }
            catch (Exception)
            {
            }
            Invalidate();
        }

        public int registerForSignDocAction(string p_strDocId, int p_action, bool p_disconnect)
        {
            Document document = Find(p_strDocId);
            if (document == null || p_action != (int)SDActions.PopUpSignContextMenuFired)
            {
                return -1;
            }
            document.Registered = !p_disconnect;
            return 0;
        }

        public int getContextData(ref string p_strDocId, ref string p_strName, ref int p_xScreen, ref int p_yScreen)
        {
            if (contextDocumentId == null)
            {
                return 1;
            }
            p_strDocId = contextDocumentId;
            p_strName = contextFieldName;
            p_xScreen = contextScreenPoint.X;
            p_yScreen = contextScreenPoint.Y;
            contextDocumentId = null;
            return 0;
        }

        public void showVersionInfo()
        {
            MessageBox.Show("Stand-in for the sdvax32 ActiveX control, version " + getVersionInfo(), "About sdvax32");
        }

        public string getVersionInfo()
        {
            return GetType().Assembly.GetName().Version.ToString();
        }

        public bool close()
        {
            while (documents.Count > 0)
            {
                closeDocument(documents[documents.Count - 1].Id);
            }
            Raise(sink => sink.destroyed_1());
            return true;
        }

        public void setEnabled(bool p0)
        {
            Enabled = p0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Document document = Active();
            if (document == null)
            {
                return;
            }
            List<string> lines = new List<string>();
            lines.Add(TitleOf(document));
            lines.Add("Zoom: " + document.Zoom);
            lines.Add(tabletBackground == null ? "Tablet background: none" : String.Format("Tablet background: {0} x {1} pixels", tabletBackground.Width, tabletBackground.Height));
            foreach (string name in document.FieldNames)
            {
                PdfDictionary signature = Field(document, name).Elements.GetDictionary("/V");
                lines.Add(name + ": " + (signature == null ? "not signed" : "signed by " + signature.Elements.GetString("/Name")));
            }
            for (int line = 0; line < lines.Count; line++)
            {
                Rectangle bounds = new Rectangle(0, line * Font.Height, Width, Font.Height);
                bool selected = line >= HeaderLines && document.FieldNames[line - HeaderLines] == document.SelectedField;
                if (selected)
                {
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, bounds);
                }
                TextRenderer.DrawText(e.Graphics, lines[line], Font, bounds.Location, selected ? SystemColors.HighlightText : ForeColor);
            }
        }

        /// <summary>
        /// A click selects the field under the pointer. A right-click reports its point, and on a
        /// field of a document registered for the action keeps the context data and requests the
        /// context menu.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Document document = Active();
            int index = e.Y / Font.Height - HeaderLines;
            string field = document != null && index >= 0 && index < document.FieldNames.Count ? document.FieldNames[index] : null;
            if (e.Button == MouseButtons.Left && field != null)
            {
                setSelectedFieldName(document.Id, field);
            }
            if (e.Button == MouseButtons.Right)
            {
                QPoint point = new QPoint();
                point.x = e.X;
                point.y = e.Y;
                Raise(sink => sink.customContextMenuRequested(point));
                if (field != null && document.Registered)
                {
                    contextDocumentId = document.Id;
                    contextFieldName = field;
                    contextScreenPoint = PointToScreen(e.Location);
                    Raise(sink => sink.contextMenuRequested());
                }
            }
        }

        public void setDisabled(bool p0) { }
        public void setWindowModified(bool p0) { }
        public void setWindowTitle(string p0) { }
        public void setStyleSheet(string p_styleSheet) { }
        public void setFocus() { }
        public void setVisible(bool p_visible) { }
        public void show() { }
        public void hide() { }
        public void raise() { }
        public void lower() { }
        public void setCurrentIndex(int p_index) { }
        public void setSignatureCaptureTopmost(int p_iSetting) { }
        public int abortDocument(string p_strDocUniqueID) { return 0; }
        public string getErrorMessage() { return null; }
        public void showLicenseInfo() { }
        public int setActiveDocument(string p_strDocUniqueID) { return 0; }
        public int areAllMandantorySignatureFieldsSigned(string p_strDocUniqueID) { return 0; }
        public void setSigningDialogModal(bool p_bModal) { }
    }
}
