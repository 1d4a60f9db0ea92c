/*
 * Exercises each of Form1's menu jobs end to end. Most tests open a fresh copy of fields.pdf
 * through Ui.Open and click one or more menu items with Ui.Click. They then check the message box
 * texts that Click returns, along with state read back from the control. Paths passed after an
 * item name answer the file dialogs in order, and an empty message list means the job showed no
 * box. The tests rely on fields.pdf holding three signature fields, Signature1 to Signature3, of
 * which only Signature1 is signed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace CsSampleAx.Tests
{
    /// <summary>
    /// One test a menu job, through Form1 as Main starts it.
    /// </summary>
    public class Form1Tests
    {
        /// <summary>
        /// The expected multi-line message texts below join their lines with this break.
        /// </summary>
        private static readonly string NewLine = Environment.NewLine;

        private static string Active(Form1 form)
        {
            // The first document opened is named doc1; once no document is open the tests read an
            // empty string here.
            return Ui.Control(form).getActiveDocument();
        }

        [Fact]
        public void OpenEnablesTheDocumentMenus()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Assert.True(Ui.Item(form, "menuItemSave").Enabled);
                Assert.True(Ui.Item(form, "menuItemFields").Enabled);
                Assert.True(Ui.Item(form, "menuItemSigning").Enabled);
                // Opening enables the menus and loads all three signature fields of fields.pdf.
                Assert.Equal(3, Ui.Control(form).getNumberSignatureFields(Active(form)));
            }
        }

        [Fact]
        public void SaveWritesTheSignatureThatAReopenShows()
        {
            string path = Ui.Copy("fields.pdf");
            using (Form1 form = Ui.Start())
            {
                Ui.Click(form, "menuItemOpen", path);
                // Selection starts empty. The first Next selects the signed Signature1 and the
                // second selects Signature2, the unsigned field that gets signed.
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Ui.Click(form, "menuItemSignSelectedFieldName");
                // Save writes back to the opened path, so reopening that same path shows whether
                // the signature reached the file.
                Assert.Empty(Ui.Click(form, "menuItemSave"));
                Assert.Empty(Ui.Click(form, "menuItemOpen", path));
                Assert.Equal(1, Ui.Control(form).isSignatureFieldNameSigned(Active(form), "Signature2"));
            }
        }

        [Fact]
        public void SaveACopyWritesANewFile()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                string copy = Ui.NewPath("copy.pdf");
                // The copy goes to a path of its own, and reopening it must show the same three
                // fields.
                Assert.Empty(Ui.Click(form, "menuItemSaveCopy", copy));
                Assert.Empty(Ui.Click(form, "menuItemOpen", copy));
                Assert.Equal(3, Ui.Control(form).getNumberSignatureFields(Active(form)));
            }
        }

        [Fact]
        public void SaveAsWritesANewFileAndKeepsTheDocumentOpen()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                string saved = Ui.NewPath("saved.pdf");
                Assert.Empty(Ui.Click(form, "menuItemSaveAs", saved));
                Assert.True(File.Exists(saved));
                // The document written under a new name stays active as doc1.
                Assert.Equal("doc1", Active(form));
            }
        }

        [Fact]
        public void SaveAsAndCloseWritesANewFileAndClosesTheDocument()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                string saved = Ui.NewPath("saved.pdf");
                // NewPath creates only its own folder, so the "missing" directory inside it does
                // not exist and the first save must fail.
                string missing = Path.Combine(Ui.NewPath("missing"), "saved.pdf");
                Assert.Equal(new List<string> { "Ooops, File could not be saved with a new name" }, Ui.Click(form, "menuItemSaveAsAndClose", missing));
                // A failed save leaves the document open and active.
                Assert.Equal("doc1", Active(form));
                Assert.Empty(Ui.Click(form, "menuItemSaveAsAndClose", saved));
                Assert.True(File.Exists(saved));
                // A successful Save As And Close leaves no active document.
                Assert.Equal("", Active(form));
            }
        }

        [Fact]
        public void CloseClosesTheDocumentAndDisablesItsMenus()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Assert.Empty(Ui.Click(form, "menuItemClose"));
                Assert.Equal("", Active(form));
                // With no document open, the document menus are disabled again.
                Assert.False(Ui.Item(form, "menuItemSave").Enabled);
                Assert.False(Ui.Item(form, "menuItemFields").Enabled);
            }
        }

        [Fact]
        public void PrintAndQuickPrintPrintTheDocument()
        {
            // The print jobs are checked through console output. The original writer is restored
            // in finally, so later tests are not left writing into this StringWriter.
            TextWriter console = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            try
            {
                using (Form1 form = Ui.Open("fields.pdf"))
                {
                    Assert.Empty(Ui.Click(form, "menuItemPrintDocument"));
                    Assert.Empty(Ui.Click(form, "menuItemQuickPrintDocument"));
                }
            }
            finally
            {
                Console.SetOut(console);
            }
            // Splitting on the phrase yields one piece more than its occurrences. Two prints give
            // three pieces, and 3 - 1 = 2.
            Assert.Equal(2, printed.ToString().Split(new[] { "fields.pdf: 1 page(s)" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void ExitClosesTheWindow()
        {
            // No using block, because Exit closes and disposes the form, which IsDisposed then
            // confirms.
            Form1 form = Ui.Open("fields.pdf");
            Assert.Empty(Ui.Click(form, "menuItemExit"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SetTitleIsAccepted()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // Only the absence of any message box is checked here.
                Assert.Empty(Ui.Click(form, "menuItemSetTitle"));
            }
        }

        [Fact]
        public void CurrentZoomShowsTheFactorSetByMaxNormalAndMin()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // Each zoom item sets a fixed factor that Current Zoom reports: 2.00 for max, 1.0
                // for normal and 0.25 for min. Each message is compared as whole text, decimals
                // included.
                Ui.Click(form, "menuItemMaxZoom");
                Assert.Equal(new List<string> { "The current zoom factor is : 2.00 (200%)" }, Ui.Click(form, "menuItemReadZoom"));
                Ui.Click(form, "menuItemNormalZoom");
                Assert.Equal(new List<string> { "The current zoom factor is : 1.0 (100%)" }, Ui.Click(form, "menuItemReadZoom"));
                Ui.Click(form, "menuItemMinZoom");
                Assert.Equal(new List<string> { "The current zoom factor is : 0.25 (25%)" }, Ui.Click(form, "menuItemReadZoom"));
            }
        }

        [Fact]
        public void FieldNameByIndexListsTheFields()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // One message box lists every field: a header line, a blank line, then one line
                // per index in field order.
                string expected = "Field names referenced by index: " + NewLine + NewLine
                    + "Index - 0 is named Signature1." + NewLine
                    + "Index - 1 is named Signature2." + NewLine
                    + "Index - 2 is named Signature3." + NewLine;
                Assert.Equal(new List<string> { expected }, Ui.Click(form, "menuItemFieldNameByIndex"));
            }
        }

        [Fact]
        public void NumberOfFieldsTotalCountsTheFields()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Assert.Equal(new List<string> { "There are 3 signature fields in this document." }, Ui.Click(form, "menuItemFieldCountTotal"));
            }
        }

        [Fact]
        public void NumberOfFieldsSignedCountsTheSignedFields()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // Only Signature1 is signed in fields.pdf, hence the count of one.
                Assert.Equal(new List<string> { "There is 1 signed signature field in this document." }, Ui.Click(form, "menuItemFieldCountSigned"));
            }
        }

        [Fact]
        public void IsSignedByNameListsEachFieldsState()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                string expected = "Signature field status by name (signed/not signed): " + NewLine + NewLine
                    + "Field named Signature1 is signed." + NewLine
                    + "Field named Signature2 is not signed." + NewLine
                    + "Field named Signature3 is not signed." + NewLine;
                Assert.Equal(new List<string> { expected }, Ui.Click(form, "menuItemIsSignedByName"));
            }
        }

        [Fact]
        public void IsSignedByIndexListsEachFieldsState()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                string expected = "Signature field status by index (signed/not signed): " + NewLine + NewLine
                    + "Field index 0 is signed." + NewLine
                    + "Field index 1 is not signed." + NewLine
                    + "Field index 2 is not signed." + NewLine;
                Assert.Equal(new List<string> { expected }, Ui.Click(form, "menuItemIsSignedByIndex"));
            }
        }

        [Fact]
        public void GetFieldNameTellsTheSelectedField()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // Directly after opening, no field is selected.
                Assert.Equal(new List<string> { "No signature field is currently selected." }, Ui.Click(form, "menuItemGetSelectedFieldName"));
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Assert.Equal(new List<string> { "Signature field Signature1 is currently selected." }, Ui.Click(form, "menuItemGetSelectedFieldName"));
            }
        }

        [Fact]
        public void SelectNextSelectsTheFollowingField()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Assert.Empty(Ui.Click(form, "menuItemNextSelectedFieldName"));
                Assert.Equal("Signature1", Ui.Control(form).getSelectedFieldName(Active(form)));
                // Sign is enabled only while the selected field is unsigned. It is disabled on the
                // signed Signature1 and enabled on Signature2.
                Assert.False(Ui.Item(form, "menuItemSignSelectedFieldName").Enabled);
                Assert.Empty(Ui.Click(form, "menuItemNextSelectedFieldName"));
                Assert.Equal("Signature2", Ui.Control(form).getSelectedFieldName(Active(form)));
                Assert.True(Ui.Item(form, "menuItemSignSelectedFieldName").Enabled);
            }
        }

        [Fact]
        public void SignSignsTheSelectedField()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Assert.Empty(Ui.Click(form, "menuItemSignSelectedFieldName"));
                // After two Next clicks Signature2 is selected, and signing it sets its state to
                // 1.
                Assert.Equal(1, Ui.Control(form).isSignatureFieldNameSigned(Active(form), "Signature2"));
            }
        }

        [Fact]
        public void ClearSignatureRemovesTheSignature()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // No field is selected by hand here, yet the signed Signature1 is the one that
                // gets cleared.
                Assert.Empty(Ui.Click(form, "menuItemRemoveSignatureFieldName"));
                Assert.Equal(0, Ui.Control(form).isSignatureFieldNameSigned(Active(form), "Signature1"));
            }
        }

        [Fact]
        public void SetSigningBackgroundTakesABitmap()
        {
            // A 4 by 3 bitmap, saved as BMP in its own folder, becomes the file dialog's answer.
            string bitmap = Ui.NewPath("background.bmp");
            using (Bitmap image = new Bitmap(4, 3))
            {
                image.Save(bitmap, ImageFormat.Bmp);
            }
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Assert.Empty(Ui.Click(form, "menuItemSetSigningBackground", bitmap));
            }
        }

        [Fact]
        public void RegisterForActionBringsARightClickOnAFieldToTheContextHandler()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Ui.Click(form, "menuItemRegisterForAction");
                // Field 1 is Signature2. After registering, the right-click must give exactly one
                // box whose text carries the document and field names.
                List<string> messages = Ui.RightClick(form, 1);
                Assert.Single(messages);
                Assert.StartsWith("We have recieved event with data for context popup menu requested, Data: doc1, Signature2, ", messages[0]);
            }
        }

        [Fact]
        public void UnregisterForActionStopsTheContextHandler()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Ui.Click(form, "menuItemRegisterForAction");
                Ui.Click(form, "menuItemUnregisterForAction");
                // After unregistering, the same right-click shows no box at all.
                Assert.Empty(Ui.RightClick(form, 1));
            }
        }

        [Fact]
        public void ShowAboutBoxNamesTheControl()
        {
            using (Form1 form = Ui.Start())
            {
                List<string> messages = Ui.Click(form, "menuItemShowVersionInfo");
                Assert.Single(messages);
                // The about box is found by the single message it shows, which names the control.
                Assert.Contains("sdvax32", messages[0]);
            }
        }

        [Fact]
        public void GetVersionTellsTheControlsVersion()
        {
            using (Form1 form = Ui.Start())
            {
                string message = Assert.Single(Ui.Click(form, "menuItemGetVersionInfo"));
                // The expected ending is built from the control's own getVersionInfo, so no
                // version number is fixed in the test.
                Assert.EndsWith(" Version " + Ui.Control(form).getVersionInfo() + ".", message);
            }
        }
    }
}
