/*
 * Checks the refusals, edge cases and culture handling behind Form1's menu jobs. Each test opens
 * fresh copies of the sample PDFs through Ui and sets up a bad input or a field in the wrong
 * state. It then compares the message box texts and menu states with what the form shows. One test
 * calls a private handler by reflection, and one switches the thread culture and restores it in
 * finally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace CsSampleAx.Tests
{
    /// <summary>
    /// The rules and error paths that Form1's jobs rest on.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void AFileThatIsNotAPdfIsNotLoaded()
        {
            string path = Ui.Copy("nofields.pdf");
            // The copy keeps its .pdf name but holds plain text, so only its content can make the
            // load fail.
            File.WriteAllText(path, "not a PDF");
            using (Form1 form = Ui.Start())
            {
                Assert.Equal(new List<string> { "Ooops, File could not be loaded" }, Ui.Click(form, "menuItemOpen", path));
                // A failed load leaves the document menus disabled.
                Assert.False(Ui.Item(form, "menuItemSave").Enabled);
                Assert.False(Ui.Item(form, "menuItemFields").Enabled);
            }
        }

        [Fact]
        public void ADocumentWithoutSignatureFieldsSaysSo()
        {
            using (Form1 form = Ui.Open("nofields.pdf"))
            {
                Assert.Equal(new List<string> { "The are no signature fields in this document." }, Ui.Click(form, "menuItemFieldCountTotal"));
                Assert.Equal(new List<string> { "The are no signed signature fields in this document." }, Ui.Click(form, "menuItemFieldCountSigned"));
                // Signing is refused at once when the document has no signature fields.
                Assert.Equal(new List<string> { "The document contains no signature fields!" }, Ui.Click(form, "menuItemSignSelectedFieldName"));
            }
        }

        [Fact]
        public void SignAndClearSignatureRefuseAFieldInTheWrongState()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // In fields.pdf, Signature1 is already signed.
                Assert.Equal(new List<string> { "The selected field is already signed!" }, Ui.Click(form, "menuItemSignSelectedFieldName"));
                Ui.Click(form, "menuItemNextSelectedFieldName");
                // Each job is refused with a message naming the field's state, rather than
                // changing the field.
                Assert.Equal(new List<string> { "The selected field is not signed!" }, Ui.Click(form, "menuItemRemoveSignatureFieldName"));
            }
        }

        [Fact]
        public void SelectNextWrapsFromTheLastFieldToTheFirst()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // Trace with three fields: the clicks select Signature1, Signature2 and
                // Signature3, then wrap back to Signature1.
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Ui.Click(form, "menuItemNextSelectedFieldName");
                Assert.Equal("Signature1", Ui.Control(form).getSelectedFieldName("doc1"));
                // Sign is disabled again because the wrapped-to Signature1 is already signed.
                Assert.False(Ui.Item(form, "menuItemSignSelectedFieldName").Enabled);
            }
        }

        [Fact]
        public void TheContextHandlerWithoutPendingDataSaysSo()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // The private handler is found by name and invoked directly. No right-click comes
                // before it, so it has no event data to process.
                MethodInfo handler = typeof(Form1).GetMethod("ContextPopupEventHandler", BindingFlags.NonPublic | BindingFlags.Instance);
                // Run collects the message box the handler shows while it runs.
                List<string> messages = Ui.Run(() => handler.Invoke(form, new object[] { form, EventArgs.Empty }));
                Assert.Equal(new List<string> { "There is no event data to be processed for doc1" }, messages);
            }
        }

        [Fact]
        public void SetSigningBackgroundCancelledSaysNoBitmap()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // A null answer cancels the file dialog, so no bitmap is chosen.
                Assert.Equal(new List<string> { "No bitmap selected!" }, Ui.Click(form, "menuItemSetSigningBackground", (string)null));
            }
        }

        [Fact]
        public void ReopeningAfterCloseEnablesEverySignatureFieldsItem()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                Ui.Click(form, "menuItemClose");
                // A new copy is opened after Close, to check that reopening enables the menus
                // again.
                Ui.Click(form, "menuItemOpen", Ui.Copy("fields.pdf"));
                foreach (string item in new[] { "menuItemFields", "menuItemFieldNameByIndex", "menuItemNrOfFields", "menuItemFieldCountTotal", "menuItemFieldCountSigned" })
                {
                    // The item name doubles as the failure message, so a failing assert names the
                    // item left disabled.
                    Assert.True(Ui.Item(form, item).Enabled, item);
                }
            }
        }

        [Fact]
        public void CurrentZoomReadsTheFactorInADecimalCommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR writes decimals with a comma, yet the message must still read 2.00 with a
            // point.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                using (Form1 form = Ui.Open("fields.pdf"))
                {
                    Ui.Click(form, "menuItemMaxZoom");
                    Assert.Equal(new List<string> { "The current zoom factor is : 2.00 (200%)" }, Ui.Click(form, "menuItemReadZoom"));
                }
            }
            finally
            {
                // The culture is restored even when an assert fails, so later tests run in their
                // own culture.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void SaveACopyAfterSaveAsAndCloseCopiesTheRemainingDocument()
        {
            using (Form1 form = Ui.Open("fields.pdf"))
            {
                // A second document opens while fields.pdf, doc1, stays open.
                Ui.Click(form, "menuItemOpen", Ui.Copy("nofields.pdf"));
                string copy = Ui.NewPath("copy.pdf");
                // The Save As And Close acts on the later document, nofields.pdf, and leaves
                // fields.pdf open.
                Ui.Click(form, "menuItemSaveAsAndClose", Ui.NewPath("saved.pdf"));
                Assert.Empty(Ui.Click(form, "menuItemSaveCopy", copy));
                Assert.Empty(Ui.Click(form, "menuItemOpen", copy));
                // Three fields in the copy show that Save Copy took the remaining document,
                // fields.pdf.
                Assert.Equal(3, Ui.Control(form).getNumberSignatureFields(Ui.Control(form).getActiveDocument()));
            }
        }
    }
}
