/*
 * Hosts an embedded ActiveX document control in a Windows Forms window and exposes its operations
 * through a main menu: opening a PDF, saving, printing, zooming, listing signature fields and
 * their signed state, stepping the field selection, signing or clearing a field, setting a tablet
 * background image, and registering for an action. Most handlers first refresh documentId from
 * getActiveDocument and stop or report when it is empty, so the field works as a scratch copy
 * rather than lasting state. Opening a document enables the document menus, and closing the last
 * one disables them again. Dialogs, message boxes and Base64 encoding go through the Actions
 * helper, and context popup events from the control reach ContextPopupEventHandler.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



namespace CsSampleAx
{
	public class Form1 : System.Windows.Forms.Form
	{
        /// <summary>
        /// Holds the five top-level menus (File, View, Signature Fields, Signing, Info).
        /// InitializeComponent fills it and assigns it to the form's Menu.
        /// </summary>
        private MainMenu mainMenu1;
        /// <summary>
        /// Scratch name of the field a handler is working on. It is set from the control's answers:
        /// from getFieldNameByIndex, getSelectedFieldName or the lookup by index. Handlers set it
        /// to null just before a read, and menuItemClose_Click clears it once no document remains.
        /// </summary>
        private string fieldName;
        /// <summary>
        /// Id of the document the control last reported as active. An empty string means no
        /// document, and every handler that tests Length treats it that way. Most handlers
        /// overwrite it at entry, and ContextPopupEventHandler can overwrite it through a ref
        /// argument.
        /// </summary>
        private string documentId = "";
        /// <summary>
        /// Last total of signature fields read from the control, or -1 before any read and after
        /// menuItemClose_Click resets it. Values below zero that come from the control signal an
        /// error, and the loops over field indexes then run zero times.
        /// </summary>
        private int signatureFieldCount = -1;
        /// <summary>
        /// Written only by menuItemFieldCountSigned_Click. It starts at -1 and is not reset when a
        /// document is closed.
        /// </summary>
        private int signedSignatureFieldCount = -1;
        /// <summary>
        /// The hosted ActiveX control. Every document operation goes through it, and most of its
        /// calls take documentId as the first argument to name the target document.
        /// </summary>
        private Axsdvax32Lib.AxSignDocActiveX axSignDocActiveX1;
        /// <summary>
        /// The menu items below are created and wired to their click handlers in
        /// InitializeComponent. Apart from Open, Exit and the Info entries, most start disabled
        /// until a document has been opened.
        /// </summary>
        private MenuItem menuItemFile;
        private MenuItem menuItemOpen;
        private MenuItem menuItemSave;
        private MenuItem menuItemSaveCopy;
        private MenuItem menuItemSaveAs;
        private MenuItem menuItemSaveAsAndClose;
        private MenuItem menuItemClose;
        private MenuItem menuItemPrint;
        private MenuItem menuItemPrintDocument;
        private MenuItem menuItemQuickPrintDocument;
        private MenuItem menuItemExit;
        private MenuItem menuItemView;
        private MenuItem menuItemSetTitle;
        private MenuItem menuItemZoom;
        private MenuItem menuItemMaxZoom;
        private MenuItem menuItemNormalZoom;
        private MenuItem menuItemMinZoom;
        private MenuItem menuItemReadZoom;
        private MenuItem menuItemFields;
        private MenuItem menuItemFieldNameByIndex;
        private MenuItem menuItemNrOfFields;
        private MenuItem menuItemFieldCountTotal;
        private MenuItem menuItemFieldCountSigned;
        private MenuItem menuItemIsSigned;
        private MenuItem menuItemIsSignedByName;
        private MenuItem menuItemIsSignedByIndex;
        private MenuItem menuItemSelectedFieldName;
        private MenuItem menuItemGetSelectedFieldName;
        private MenuItem menuItemNextSelectedFieldName;
        private MenuItem menuItemSigning;
        private MenuItem menuItemSignSelectedFieldName;
        private MenuItem menuItemRemoveSignatureFieldName;
        private MenuItem menuItemSetSigningBackground;
        private MenuItem menuItemRegisterForAction;
        private MenuItem menuItemUnregisterForAction;
        private MenuItem menuItemInfo;
        private MenuItem menuItemShowVersionInfo;
        private MenuItem menuItemGetVersionInfo;

		/// <summary>
		/// Designer container that owns the main menu. Dispose releases it only on the explicit
		/// path, when disposing is true.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Builds the designer layout and then adds the event hook and the window size, neither of
		/// which the designer code sets.
		/// </summary>
		public Form1()
		{
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // Routes the control's contextMenuRequested event to ContextPopupEventHandler. The
            // handler reads its data back from the control through getContextData, because the
            // event carries only plain EventArgs.
            axSignDocActiveX1.contextMenuRequested += new System.EventHandler(ContextPopupEventHandler);
            // This sets the outer window size, including border and menu bar. Because it runs
            // after InitializeComponent, it replaces the outer size implied by the ClientSize of
            // 756 x 502 set there, and the anchored control resizes with the client area.
            this.Size = new Size(756,561);
		}
		
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // Closes the control's content before the form is torn down. This runs on every
            // Dispose call, including one with disposing == false.
            axSignDocActiveX1.close();
			// Managed components are released only on an explicit Dispose. On the finalizer path
			// other managed objects may already be gone, so they are not touched.
			if( disposing )
			{
				// components is null until InitializeComponent has run, so this guard covers a
				// form whose construction stopped early.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The base Form releases the window handle and its child controls, including the
			// ActiveX host.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            mainMenu1 = new MainMenu(components);
            menuItemFile = new MenuItem();
            menuItemOpen = new MenuItem();
            menuItemSave = new MenuItem();
            menuItemSaveCopy = new MenuItem();
            menuItemSaveAs = new MenuItem();
            menuItemSaveAsAndClose = new MenuItem();
            menuItemClose = new MenuItem();
            menuItemPrint = new MenuItem();
            menuItemPrintDocument = new MenuItem();
            menuItemQuickPrintDocument = new MenuItem();
            menuItemExit = new MenuItem();
            menuItemView = new MenuItem();
            menuItemSetTitle = new MenuItem();
            menuItemZoom = new MenuItem();
            menuItemMaxZoom = new MenuItem();
            menuItemNormalZoom = new MenuItem();
            menuItemMinZoom = new MenuItem();
            menuItemReadZoom = new MenuItem();
            menuItemFields = new MenuItem();
            menuItemFieldNameByIndex = new MenuItem();
            menuItemNrOfFields = new MenuItem();
            menuItemFieldCountTotal = new MenuItem();
            menuItemFieldCountSigned = new MenuItem();
            menuItemIsSigned = new MenuItem();
            menuItemIsSignedByName = new MenuItem();
            menuItemIsSignedByIndex = new MenuItem();
            menuItemSelectedFieldName = new MenuItem();
            menuItemGetSelectedFieldName = new MenuItem();
            menuItemNextSelectedFieldName = new MenuItem();
            menuItemSigning = new MenuItem();
            menuItemSignSelectedFieldName = new MenuItem();
            menuItemRemoveSignatureFieldName = new MenuItem();
            menuItemSetSigningBackground = new MenuItem();
            menuItemRegisterForAction = new MenuItem();
            menuItemUnregisterForAction = new MenuItem();
            menuItemInfo = new MenuItem();
            menuItemShowVersionInfo = new MenuItem();
            menuItemGetVersionInfo = new MenuItem();
            axSignDocActiveX1 = new Axsdvax32Lib.AxSignDocActiveX();
            ((System.ComponentModel.ISupportInitialize)(axSignDocActiveX1)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFile,
            this.menuItemView,
            this.menuItemFields,
            this.menuItemSigning,
            this.menuItemInfo});
            // 
            // menuItemFile
            // 
            this.menuItemFile.Index = 0;
            this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemOpen,
            this.menuItemSave,
            this.menuItemSaveCopy,
            this.menuItemSaveAs,
            this.menuItemSaveAsAndClose,
            this.menuItemClose,
            this.menuItemPrint,
            this.menuItemExit});
            this.menuItemFile.Text = "File";
            // 
            // menuItemOpen
            // 
            this.menuItemOpen.Index = 0;
            this.menuItemOpen.Text = "Open ...";
            this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
            // 
            // menuItemSave
            // 
            this.menuItemSave.Enabled = false;
            this.menuItemSave.Index = 1;
            this.menuItemSave.Text = "Save";
            this.menuItemSave.Click += new System.EventHandler(this.menuItemSave_Click);
            // 
            // menuItemSaveCopy
            // 
            this.menuItemSaveCopy.Enabled = false;
            this.menuItemSaveCopy.Index = 2;
            this.menuItemSaveCopy.Text = "Save a copy ...";
            this.menuItemSaveCopy.Click += new System.EventHandler(this.menuItemSaveCopy_Click);
            // 
            // menuItemSaveAs
            // 
            this.menuItemSaveAs.Enabled = false;
            this.menuItemSaveAs.Index = 3;
            this.menuItemSaveAs.Text = "Save as ...";
            this.menuItemSaveAs.Click += new System.EventHandler(this.menuItemSaveAs_Click);
            // 
            // menuItemSaveAsAndClose
            // 
            this.menuItemSaveAsAndClose.Enabled = false;
            this.menuItemSaveAsAndClose.Index = 4;
            this.menuItemSaveAsAndClose.Text = "Save as ... and Close";
            this.menuItemSaveAsAndClose.Click += new System.EventHandler(this.menuItemSaveAsAndClose_Click);
            // 
            // menuItemClose
            // 
            this.menuItemClose.Enabled = false;
            this.menuItemClose.Index = 5;
            this.menuItemClose.Text = "Close";
            this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
            // 
            // menuItemPrint
            // 
            this.menuItemPrint.Enabled = false;
            this.menuItemPrint.Index = 6;
            this.menuItemPrint.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemPrintDocument,
            this.menuItemQuickPrintDocument});
            this.menuItemPrint.Text = "Print";
            // 
            // menuItemPrintDocument
            // 
            this.menuItemPrintDocument.Enabled = false;
            this.menuItemPrintDocument.Index = 0;
            this.menuItemPrintDocument.Text = "Print document ...";
            this.menuItemPrintDocument.Click += new System.EventHandler(this.menuItemPrintDocument_Click);
            // 
            // menuItemQuickPrintDocument
            // 
            this.menuItemQuickPrintDocument.Enabled = false;
            this.menuItemQuickPrintDocument.Index = 1;
            this.menuItemQuickPrintDocument.Text = "Quick print document";
            this.menuItemQuickPrintDocument.Click += new System.EventHandler(this.menuItemQuickPrintDocument_Click);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Index = 7;
            this.menuItemExit.Text = "Exit";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemView
            // 
            this.menuItemView.Index = 1;
            this.menuItemView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemSetTitle,
            this.menuItemZoom});
            this.menuItemView.Text = "View";
            // 
            // menuItemSetTitle
            // 
            this.menuItemSetTitle.Enabled = false;
            this.menuItemSetTitle.Index = 0;
            this.menuItemSetTitle.Text = "Set title";
            this.menuItemSetTitle.Click += new System.EventHandler(this.menuItemSetTitle_Click);
            // 
            // menuItemZoom
            // 
            this.menuItemZoom.Index = 1;
            this.menuItemZoom.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemMaxZoom,
            this.menuItemNormalZoom,
            this.menuItemMinZoom,
            this.menuItemReadZoom});
            this.menuItemZoom.Text = "Zoom";
            // 
            // menuItemMaxZoom
            // 
            this.menuItemMaxZoom.Enabled = false;
            this.menuItemMaxZoom.Index = 0;
            this.menuItemMaxZoom.Text = "Max";
            this.menuItemMaxZoom.Click += new System.EventHandler(this.menuItemMaxZoom_Click);
            // 
            // menuItemNormalZoom
            // 
            this.menuItemNormalZoom.Enabled = false;
            this.menuItemNormalZoom.Index = 1;
            this.menuItemNormalZoom.Text = "Normal";
            this.menuItemNormalZoom.Click += new System.EventHandler(this.menuItemNormalZoom_Click);
            // 
            // menuItemMinZoom
            // 
            this.menuItemMinZoom.Enabled = false;
            this.menuItemMinZoom.Index = 2;
            this.menuItemMinZoom.Text = "Min";
            this.menuItemMinZoom.Click += new System.EventHandler(this.menuItemMinZoom_Click);
            // 
            // menuItemReadZoom
            // 
            this.menuItemReadZoom.Enabled = false;
            this.menuItemReadZoom.Index = 3;
            this.menuItemReadZoom.Text = "Current zoom";
            this.menuItemReadZoom.Click += new System.EventHandler(this.menuItemReadZoom_Click);
            // 
            // menuItemFields
            // 
            this.menuItemFields.Enabled = false;
            this.menuItemFields.Index = 2;
            this.menuItemFields.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFieldNameByIndex,
            this.menuItemNrOfFields,
            this.menuItemIsSigned,
            this.menuItemSelectedFieldName});
            this.menuItemFields.Text = "Signature Fields";
            // 
            // menuItemFieldNameByIndex
            // 
            this.menuItemFieldNameByIndex.Index = 0;
            this.menuItemFieldNameByIndex.Text = "FieldNameByIndex";
            this.menuItemFieldNameByIndex.Click += new System.EventHandler(this.menuItemFieldNameByIndex_Click);
            // 
            // menuItemNrOfFields
            // 
            this.menuItemNrOfFields.Index = 1;
            this.menuItemNrOfFields.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFieldCountTotal,
            this.menuItemFieldCountSigned});
            this.menuItemNrOfFields.Text = "Number of fields";
            // 
            // menuItemFieldCountTotal
            // 
            this.menuItemFieldCountTotal.Index = 0;
            this.menuItemFieldCountTotal.Text = "Total";
            this.menuItemFieldCountTotal.Click += new System.EventHandler(this.menuItemFieldCountTotal_Click);
            // 
            // menuItemFieldCountSigned
            // 
            this.menuItemFieldCountSigned.Index = 1;
            this.menuItemFieldCountSigned.Text = "Signed";
            this.menuItemFieldCountSigned.Click += new System.EventHandler(this.menuItemFieldCountSigned_Click);
            // 
            // menuItemIsSigned
            // 
            this.menuItemIsSigned.Index = 2;
            this.menuItemIsSigned.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemIsSignedByName,
            this.menuItemIsSignedByIndex});
            this.menuItemIsSigned.Text = "Is signed";
            // 
            // menuItemIsSignedByName
            // 
            this.menuItemIsSignedByName.Index = 0;
            this.menuItemIsSignedByName.Text = "Referenced by name";
            this.menuItemIsSignedByName.Click += new System.EventHandler(this.menuItemIsSignedByName_Click);
            // 
            // menuItemIsSignedByIndex
            // 
            this.menuItemIsSignedByIndex.Index = 1;
            this.menuItemIsSignedByIndex.Text = "Referenced by index";
            this.menuItemIsSignedByIndex.Click += new System.EventHandler(this.menuItemIsSignedByIndex_Click);
            // 
            // menuItemSelectedFieldName
            // 
            this.menuItemSelectedFieldName.Index = 3;
            this.menuItemSelectedFieldName.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemGetSelectedFieldName,
            this.menuItemNextSelectedFieldName});
            this.menuItemSelectedFieldName.Text = "Select field";
            // 
            // menuItemGetSelectedFieldName
            // 
            this.menuItemGetSelectedFieldName.Index = 0;
            this.menuItemGetSelectedFieldName.Text = "Get field name";
            this.menuItemGetSelectedFieldName.Click += new System.EventHandler(this.menuItemGetSelectedFieldName_Click);
            // 
            // menuItemNextSelectedFieldName
            // 
            this.menuItemNextSelectedFieldName.Index = 1;
            this.menuItemNextSelectedFieldName.Text = "Select next";
            this.menuItemNextSelectedFieldName.Click += new System.EventHandler(this.menuItemNextSelectedFieldName_Click);
            // 
            // menuItemSigning
            // 
            this.menuItemSigning.Enabled = false;
            this.menuItemSigning.Index = 3;
            this.menuItemSigning.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemSignSelectedFieldName,
            this.menuItemRemoveSignatureFieldName,
            this.menuItemSetSigningBackground,
            this.menuItemRegisterForAction,
            this.menuItemUnregisterForAction});
            this.menuItemSigning.Text = "Signing";
            // 
            // menuItemSignSelectedFieldName
            // 
            this.menuItemSignSelectedFieldName.Index = 0;
            this.menuItemSignSelectedFieldName.Text = "Sign";
            this.menuItemSignSelectedFieldName.Click += new System.EventHandler(this.menuItemSignSelectedFieldName_Click);
            // 
            // menuItemRemoveSignatureFieldName
            // 
            this.menuItemRemoveSignatureFieldName.Index = 1;
            this.menuItemRemoveSignatureFieldName.Text = "Clear signature";
            this.menuItemRemoveSignatureFieldName.Click += new System.EventHandler(this.menuItemRemoveSignatureFieldName_Click);
            // 
            // menuItemSetSigningBackground
            // 
            this.menuItemSetSigningBackground.Index = 2;
            this.menuItemSetSigningBackground.Text = "Set signing background";
            this.menuItemSetSigningBackground.Click += new System.EventHandler(this.menuItemSetSigningBackground_Click);
            // 
            // menuItemRegisterForAction
            // 
            this.menuItemRegisterForAction.Index = 3;
            this.menuItemRegisterForAction.Text = "Register for action";
            this.menuItemRegisterForAction.Click += new System.EventHandler(this.menuItemRegisterForAction_Click);
            // 
            // menuItemUnregisterForAction
            // 
            this.menuItemUnregisterForAction.Index = 4;
            this.menuItemUnregisterForAction.Text = "Unregister for action";
            this.menuItemUnregisterForAction.Click += new System.EventHandler(this.menuItemUnregisterForAction_Click);
            // 
            // menuItemInfo
            // 
            this.menuItemInfo.Index = 4;
            this.menuItemInfo.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemShowVersionInfo,
            this.menuItemGetVersionInfo});
            this.menuItemInfo.Text = "Info";
            // 
            // menuItemShowVersionInfo
            // 
            this.menuItemShowVersionInfo.Index = 0;
            this.menuItemShowVersionInfo.Text = "Show SignDoc About Box";
            this.menuItemShowVersionInfo.Click += new System.EventHandler(this.menuItemShowVersionInfo_Click);
            // 
            // menuItemGetVersionInfo
            // 
            this.menuItemGetVersionInfo.Index = 1;
            this.menuItemGetVersionInfo.Text = "Get SignDoc version";
            this.menuItemGetVersionInfo.Click += new System.EventHandler(this.menuItemGetVersionInfo_Click);
            // 
            // axSignDocActiveX1
            // 
            this.axSignDocActiveX1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axSignDocActiveX1.Enabled = true;
            this.axSignDocActiveX1.Location = new System.Drawing.Point(0, 0);
            this.axSignDocActiveX1.Name = "axSignDocActiveX1";
            this.axSignDocActiveX1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axSignDocActiveX1.OcxState")));
            this.axSignDocActiveX1.Size = new System.Drawing.Size(756, 502);
            this.axSignDocActiveX1.TabIndex = 0;
            this.axSignDocActiveX1.Enter += new System.EventHandler(this.axSignDocActiveX1_Enter);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(756, 502);
            this.Controls.Add(this.axSignDocActiveX1);
            this.Menu = this.mainMenu1;
            this.Name = "Form1";
            this.Text = "SD Sample Ax";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axSignDocActiveX1)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		/// <summary>
		/// Der Haupteinstiegspunkt für die Anwendung.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// The ActiveX control needs the single-threaded apartment that STAThread provides for
			// Main.
			Application.Run(new Form1());
		}

        /// <summary>
        /// Lets the user pick a PDF, opens it in the control and, on success, switches on every
        /// menu that needs an open document.
        /// </summary>
        private void menuItemOpen_Click(object sender, EventArgs e)
        {
            // The value is null when no file was chosen, and the handler then leaves all state
            // untouched.
            string FileName;

            // Show the File Dialog.
            FileName = Actions.ShowFileLoadDialog("PDF Documents|*.PDF");

            // documentId is assigned only inside this branch, so a cancelled dialog keeps whatever
            // id was held before.
            if (FileName != null)
            {
                // The control is switched on here before a document is opened. menuItemClose_Click
                // switches it off again once no document remains.
                axSignDocActiveX1.Ctlenabled = true;
                // openDocument returns the id that every later call on this document needs. An
                // empty id means the load failed, so the menus stay disabled.
                documentId = axSignDocActiveX1.openDocument(FileName);
                // A nonempty id is the only success test used for opening; no separate error code
                // is read.
                if (documentId.Length > 0)
                {
                    // Enable/disable menu items
                    menuItemClose.Enabled = true;
                    // These items match the ones menuItemClose_Click disables, so opening and
                    // closing toggle the same set.
                    menuItemSetTitle.Enabled = true;
                    menuItemMaxZoom.Enabled = true;
                    menuItemNormalZoom.Enabled = true;
                    menuItemMinZoom.Enabled = true;
                    menuItemReadZoom.Enabled = true;
                    menuItemSave.Enabled = true;
                    menuItemSaveCopy.Enabled = true;
                    menuItemSaveAs.Enabled = true;
                    menuItemSaveAsAndClose.Enabled = true;
                    menuItemPrint.Enabled = true;
                    menuItemPrintDocument.Enabled = true;
                    menuItemQuickPrintDocument.Enabled = true;
                    menuItemQuickPrintDocument.Enabled = true;
                    // Enabling the Signing and Signature Fields menus makes their submenus
                    // reachable. The count and index items are switched on one by one as well,
                    // because the close handler switches them off one by one.
                    menuItemSigning.Enabled = true;
                    menuItemFields.Enabled = true;
                    menuItemNrOfFields.Enabled = true;
                    menuItemFieldCountTotal.Enabled = true;
                    menuItemFieldCountSigned.Enabled = true;
                    menuItemFieldNameByIndex.Enabled = true;
                }
                else
                {
                    // The menus keep their previous state here, so a failed open after an earlier
                    // success leaves them enabled.
                    Actions.MsgBox("Ooops, File could not be loaded");
                }
            }
        }

        /// <summary>
        /// Renames the active document to the fixed title "MyNewTitle". Nothing happens when the
        /// control reports no active document.
        /// </summary>
        private void menuItemSetTitle_Click(object sender, EventArgs e)
        {
            // Get the current active document first !!
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                // Zero means success; any other return value is shown as a failure.
                if (axSignDocActiveX1.setTitle(documentId, "MyNewTitle") != 0)
                {
                    Actions.MsgBox("Ooops, the title could not be set!");
                }
            }
        }

        /// <summary>
        /// Writes a copy of the active document to a file chosen by the user. documentId is passed
        /// on without an emptiness test; the menu item is only enabled after a successful open.
        /// </summary>
        private void menuItemSaveCopy_Click(object sender, EventArgs e)
        {
            // error stays 0 when the dialog is cancelled, so no message is shown in that case.
            int error = 0;
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();

            // Get the file name to which the document should be saved
            string FileName;

            // Show the Save File Dialog.
            FileName = Actions.ShowFileSaveDialog("PDF Documents|*.PDF");

            if (FileName != null)
            {
                string newFileName = FileName;
                // saveDocumentCopy returns 0 on success; any other value leads to the message
                // below.
                error = axSignDocActiveX1.saveDocumentCopy(documentId, newFileName);

                if (error != 0)
                {
                    Actions.MsgBox("Ooops, File could not be saved with a new name");
                }
            }
        }

        /// <summary>
        /// Saves the active document under a new file name chosen by the user. It follows the same
        /// shape as the copy handler but calls saveDocumentAs.
        /// </summary>
        private void menuItemSaveAs_Click(object sender, EventArgs e)
        {
            int error = 0;
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();

            // Get the file name to which the document should be saved
            string FileName;

            // Show the Save File Dialog.
            FileName = Actions.ShowFileSaveDialog("PDF Documents|*.PDF");
            string text = "Just saved a copy";
            // A null name means the dialog was cancelled, and nothing is saved.
            if (FileName != null)
            {
                string newFileName = FileName;
                // The third argument, "Just saved a copy", is passed to the control together with
                // the new file name.
                error = axSignDocActiveX1.saveDocumentAs(documentId, newFileName,text);

                // Only nonzero results are reported; a successful save gives no confirmation.
                if (error != 0)
                {
                    Actions.MsgBox("Ooops, File could not be saved with a new name");
                }
            }
        }

        /// <summary>
        /// Saves the active document under a new name and then closes it, in that order.
        /// </summary>
        private void menuItemSaveAsAndClose_Click(object sender, EventArgs e)
        {
            int error;            
            string newFileName;
            string text = "Just saved a copy";
            string FileName;
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            // Show the Save File Dialog.
            FileName = Actions.ShowFileSaveDialog("PDF Documents|*.PDF");

            if (FileName != null)
            {
                newFileName = FileName;
                // Save as the new file
                error =  axSignDocActiveX1.saveDocumentAs(documentId, newFileName,text);
                if (error != 0)
                {
                    Actions.MsgBox("Ooops, File could not be saved with a new name");
                    // Returning here skips closeDocument, so after a failed save the document
                    // stays open in the control.
                    return;
                }
                // Only -1 counts as a close failure here. menuItemClose_Click treats any nonzero
                // result as a failure.
                error = axSignDocActiveX1.closeDocument(documentId);
                // This handler leaves all menu states as they are after the close, unlike
                // menuItemClose_Click.
                if (error == -1)
                {
                    Actions.MsgBox("Ooops, Document can not be closed!");
                }
            }
        }

        /// <summary>
        /// Saves the active document back to its current file.
        /// </summary>
        private void menuItemSave_Click(object sender, EventArgs e)
        {
            // First get the current active document
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                // A nonzero result from saveDocument is reported; zero passes silently.
                if (axSignDocActiveX1.saveDocument(documentId) != 0)
                {
                    Actions.MsgBox("Ooops, Document could not be saved!");
                }
            }
        }

        /// <summary>
        /// Sends the active document to printDocument and reports any nonzero result.
        /// </summary>
        private void menuItemPrintDocument_Click(object sender, EventArgs e)
        {
            // First get the current active document
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                if (axSignDocActiveX1.printDocument(documentId) != 0)
                {
                    Actions.MsgBox("Ooops, the document could not be printed!");
                }
            }
        }

        /// <summary>
        /// Same flow as menuItemPrintDocument_Click, but through quickPrintDocument.
        /// </summary>
        private void menuItemQuickPrintDocument_Click(object sender, EventArgs e)
        {
            // First get the current active document
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                if (axSignDocActiveX1.quickPrintDocument(documentId) != 0)
                {
                    Actions.MsgBox("Ooops, the document could not be printed!");
                }
            }
        }

        /// <summary>
        /// Sets the active document to the largest of the three fixed zoom factors.
        /// </summary>
        private void menuItemMaxZoom_Click(object sender, EventArgs e)
        {
            // First get the current active document
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                // The control takes the zoom factor as a string. Here "2.00" is the Max zoom,
                // "1.0" is Normal and "0.25" is Min.
                if (axSignDocActiveX1.setZoom(documentId, "2.00") != 0)
                {
                    Actions.MsgBox("Ooops, the zoom factor could not be set!");
                }
            }
        }

        /// <summary>
        /// Sets the zoom factor of the active document to "1.0".
        /// </summary>
        private void menuItemNormalZoom_Click(object sender, EventArgs e)
        {
            // First get the current active document
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                if (axSignDocActiveX1.setZoom(documentId, "1.0") != 0)
                {
                    Actions.MsgBox("Ooops, the zoom factor could not be set!");
                }
            }
        }

        /// <summary>
        /// Sets the active document to the smallest of the three fixed zoom factors, "0.25".
        /// </summary>
        private void menuItemMinZoom_Click(object sender, EventArgs e)
        {
            // Get the current active document first !!
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            {
                if (axSignDocActiveX1.setZoom(documentId, "0.25") != 0)
                {
                    Actions.MsgBox("Ooops, the zoom factor could not be set!");
                }
            }
        }
    	
        /// <summary>
        /// Reads the zoom factor of the active document and shows it both as the raw string and,
        /// when it parses, as a percentage.
        /// </summary>
        private void menuItemReadZoom_Click(object sender, EventArgs e)
        {
            // Get the current active document first !!
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0)
            {
                string message = "The current zoom factor";
                string theZoom = axSignDocActiveX1.getZoom(documentId);
                // An empty string from getZoom is treated as a failed read.
                if (theZoom.Length > 0) 
                {
                    message = message + " is : " + theZoom; 
                }
                else
                {
                    message = message + " could not be read";
                }
                // TryParse fails on the empty string, so after a failed read the message has no
                // percentage part. For "0.25" it succeeds, and 0.25 * 100 shows as "(25%)".
                double zoom;
                // The control gives the factor as an invariant decimal, so it is read that way in
                // every culture; a factor of 1.5 shows as "(150%)".
                if (Double.TryParse(theZoom, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out zoom))
                {
                    message = message+" ("+zoom*100+"%)";
                }
                Actions.MsgBox(message);
            }
        }

        /// <summary>
        /// Reports how many signature fields the active document has, with wording chosen by the
        /// count.
        /// </summary>
        private void menuItemFieldCountTotal_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                // A negative count signals an error. The checks that follow are mutually exclusive
                // ranges (<0, 0, 1, >1), so exactly one message appears.
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
                if (signatureFieldCount < 0)
                {
                    Actions.MsgBox("The number of signature fields is unknown (error occured)."); 
                }
                if (signatureFieldCount == 0) 
                {
                    Actions.MsgBox("The are no signature fields in this document.");
                }
                if (signatureFieldCount == 1) 
                { 
                    Actions.MsgBox( "There is " + signatureFieldCount + " signature field in this document."); 
                }
                if (signatureFieldCount > 1) 
                { 
                    Actions.MsgBox( "There are " + signatureFieldCount + " signature fields in this document."); 
                }
            }
            else
            {
                // Reached when the control reports no active document.
                Actions.MsgBox("No file loaded!"); 
            }
        }

        /// <summary>
        /// Reports how many signature fields in the active document are signed.
        /// </summary>
        private void menuItemFieldCountSigned_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                // This works the same way as the total count, but over signed fields only, and the
                // result is stored in signedSignatureFieldCount.
                signedSignatureFieldCount = axSignDocActiveX1.getNumberOfSignedSignatureFields(documentId);
                if (signedSignatureFieldCount < 0)
                {
                    Actions.MsgBox("The number of signed signature fields is unknown (error occured)."); 
                }
                if (signedSignatureFieldCount == 0) 
                {
                    Actions.MsgBox("The are no signed signature fields in this document.");
                }
                if (signedSignatureFieldCount == 1) 
                { 
                    Actions.MsgBox( "There is " + signedSignatureFieldCount + " signed signature field in this document."); 
                }
                if (signedSignatureFieldCount > 1) 
                { 
                    Actions.MsgBox( "There are " + signedSignatureFieldCount + " signed signature fields in this document."); 
                }
            }
            else
            {
                // Reached when getActiveDocument returns an empty id.
                Actions.MsgBox("No file loaded!"); 
            }
        }

        /// <summary>
        /// Lists the name of every signature field by position and shows the list in one message
        /// box.
        /// </summary>
        private void menuItemFieldNameByIndex_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
            
                string strMsg; 
                // The header ends in two line breaks, giving an empty line before the first entry.
                // Each valid field then adds one line.
                string strResults = String.Format("Field names referenced by index: {0}{0}", Environment.NewLine);  
                // A negative or zero count skips the loop, so only the header text is shown.
                // Indexes run from 0 to count-1.
                for (int FieldIndex = 0; FieldIndex < signatureFieldCount; FieldIndex++)
                {
                    fieldName = null;
                    fieldName = axSignDocActiveX1.getFieldNameByIndex(documentId, FieldIndex);
                    // A null name for an index gets its own message box and is left out of the
                    // summary. The loop then continues with the next index.
                    if (fieldName != null)
                    {
                        // Each step rebuilds the whole text from the previous result. For two
                        // fields named Sig1 and Sig2, the text grows from the header to "...Index
                        // - 0 is named Sig1." and then gains "Index - 1 is named Sig2." on the
                        // next line.
                        strMsg = String.Format("{0}Index - {1} is named {2}.", strResults, FieldIndex, fieldName);
                        // The line break is added after each entry, so the final text ends with
                        // one.
                        strResults = String.Format("{0}{1}", strMsg, Environment.NewLine);
                    }
                    else
                    { 
                        Actions.MsgBox("The field index is invalid");
                    }
                }
                // strResults always holds at least the header, so this test is always true.
                if (strResults.Length > 0)
                {
                    Actions.MsgBox(strResults);
                }
            }
            else
            {
                Actions.MsgBox("No file loaded!"); 
            }
        }
        /// <summary>
        /// Lists each signature field by name together with its signed state, looking up the name
        /// first and then asking the control about that name.
        /// </summary>
        private void menuItemIsSignedByName_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
            
                string strMsg; 
                // The same header layout as the name listing: a title and then an empty line.
                string strResults = String.Format("Signature field status by name (signed/not signed): {0}{0}", Environment.NewLine);  
                for (int FieldIndex = 0; FieldIndex < signatureFieldCount; FieldIndex++)
                {
                    fieldName = null; // To ensure getFieldNameByIndex really delivers a value if it works
                    fieldName = axSignDocActiveX1.getFieldNameByIndex(documentId, FieldIndex);
                    if (fieldName != null)
                    {
                        // Only a result of 1 counts as signed. Any other value, including an error
                        // code, is reported as "not signed".
                        if (axSignDocActiveX1.isSignatureFieldNameSigned(documentId, fieldName) == 1)
                        {
                            strMsg = String.Format("{0}Field named {1} is signed.", strResults, fieldName);
                        }
                        else
                        {
                            strMsg = String.Format("{0}Field named {1} is not signed.", strResults, fieldName);
                        }
                        strResults = String.Format("{0}{1}", strMsg, Environment.NewLine);
                    }
                    else
                    { 
                        // A null name for an index gets its own message box, and that field is
                        // left out of the summary.
                        Actions.MsgBox("The field name is invalid");
                    }
                }
                if (strResults.Length > 0)
                {
                    Actions.MsgBox(strResults);
                }
            }
            else
            {
                Actions.MsgBox("No file loaded!"); 
            }
        }
        /// <summary>
        /// Lists the signed state of each field by position only. No names are fetched, so there is
        /// no null check inside the loop.
        /// </summary>
        private void menuItemIsSignedByIndex_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
                string strMsg; 
                string strResults = String.Format("Signature field status by index (signed/not signed): {0}{0}", Environment.NewLine);  
                for (int FieldIndex = 0; FieldIndex < signatureFieldCount; FieldIndex++)
                {
                    // In the same way, only 1 counts as signed when checking by index.
                    if (axSignDocActiveX1.isSignatureFieldIndexSigned(documentId, FieldIndex) == 1)
                    {
                        // Each entry is appended to everything built so far, in the same way as in
                        // the name-based listing.
                        strMsg = String.Format("{0}Field index {1} is signed.", strResults, FieldIndex);
                    }
                    else
                    {
                        strMsg = String.Format("{0}Field index {1} is not signed.", strResults, FieldIndex);
                    }
                    strResults = String.Format("{0}{1}", strMsg, Environment.NewLine);
                }
                if (strResults.Length > 0)
                {
                    Actions.MsgBox(strResults);
                }
            }
            else
            {
                Actions.MsgBox("No file loaded!"); 
            }
        }

        /// <summary>
        /// Shows which signature field is currently selected in the active document, if any.
        /// </summary>
        private void menuItemGetSelectedFieldName_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
                fieldName = null;
                // fieldName.Length below is read without a null test, which relies on the behavior
                // described in the existing comment.
                fieldName = axSignDocActiveX1.getSelectedFieldName(documentId);
                string strMsg;
                // This assumes getSelectedFieldName returns an empty string rather than null when
                // nothing is selected. The next handler checks for null as well.
                if (fieldName.Length > 0)
                {
                    // The verbatim strings contain no escapes, so the @ prefix does not change
                    // their text.
                    strMsg = String.Format(@"Signature field {0} is currently selected.", fieldName);
                }
                else
                {
                    strMsg = String.Format(@"No signature field is currently selected.");
                }
                if (strMsg.Length > 0)
                {
                    Actions.MsgBox(strMsg);
                }
            }
            else
            {
                Actions.MsgBox("No file loaded!"); 
            }
        }

        /// <summary>
        /// Moves the control's selection to the next signature field, wrapping to the first, and
        /// updates the Sign menu item to match the new field.
        /// </summary>
        private void menuItemNextSelectedFieldName_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                // The freshly read count sets the upper end of the cyclic step below.
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
                // -1 stands for "no current selection". Adding 1 turns it into index 0.
                int i = -1;
                fieldName = null;
                fieldName = axSignDocActiveX1.getSelectedFieldName(documentId);
                if (fieldName != null && fieldName.Length > 0)
                {
                    // This finds the position of the current selection. With no selection, i stays
                    // -1, so the step goes to the first field (index 0).
                    i = axSignDocActiveX1.getFieldIndexByName(documentId, fieldName);
                }
                // This advances cyclically. For example, with 3 fields, an index of 2 wraps back
                // to 0 and an index of 0 moves to 1.
                if (i < signatureFieldCount - 1)
                {
                    // With zero fields, -1 < -1 is false, so the else branch still asks for index
                    // 0.
                    fieldName = axSignDocActiveX1.getFieldNameByIndex(documentId, i + 1);
                }
                else
                {
                    fieldName = axSignDocActiveX1.getFieldNameByIndex(documentId, 0);
                }
                // The chosen name becomes the control's selection, so later Sign and Clear actions
                // act on it.
                axSignDocActiveX1.setSelectedFieldName(documentId, fieldName);
                // The Sign item is enabled only while the newly selected field is unsigned, so it
                // follows the selection made here.
                if (axSignDocActiveX1.isSignatureFieldNameSigned(documentId, fieldName) == 1)
                {	// Next field is already signed
                    menuItemSignSelectedFieldName.Enabled = false;
                }
                else
                {
                    menuItemSignSelectedFieldName.Enabled = true; 
                }
                // This reads back what the control now reports as selected, so fieldName matches
                // the control's state rather than the requested name.
                fieldName = axSignDocActiveX1.getSelectedFieldName(documentId);
            }
            else
            {
                Actions.MsgBox("No file loaded!"); 
            }
        }

        /// <summary>
        /// Signs the selected signature field of the active document, or the first field when
        /// nothing is selected, unless that field is already signed.
        /// </summary>
        private void menuItemSignSelectedFieldName_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
                
                // Signing needs at least one field. Without a current selection, the first field
                // (index 0) is chosen and selected.
                if (signatureFieldCount > 0)
                {
                    fieldName = null;
                    // A null or empty result both count as "nothing selected" and lead to the
                    // fallback to index 0.
                    fieldName = axSignDocActiveX1.getSelectedFieldName(documentId);
                    if (fieldName != null && fieldName.Length > 0)
                    {
                        axSignDocActiveX1.getFieldIndexByName(documentId, fieldName);
                    }
                    else
                    {
                        fieldName = axSignDocActiveX1.getFieldNameByIndex(documentId, 0);
                    }
                    // The field is selected in the control before it is checked and signed, so the
                    // user sees which field the action targets.
                    axSignDocActiveX1.setSelectedFieldName(documentId, fieldName);
                    // Any positive result means signed here, which is looser than the == 1 checks
                    // used by the status listings.
                    if (axSignDocActiveX1.isSignatureFieldNameSigned(documentId, fieldName) > 0)
                    {	// Field is already signed
                        Actions.MsgBox("The selected field is already signed!");
                    }
                    else 
                    {
						// The signee name is set on the control before signDocument, because it
						// applies to the signature created next.
						axSignDocActiveX1.setSigneeName("SignTest"); 
                        // signDocument receives both the document id and the field name, naming
                        // the field to sign explicitly even though it was just selected.
                        axSignDocActiveX1.signDocument(documentId, fieldName);
                    }
                }
                else
                {
                    // Reached when the field count is zero or negative, including an error result.
                    Actions.MsgBox("The document contains no signature fields!"); 
                }
            }
            else
            {
                Actions.MsgBox("No file loaded!"); 
            }
        }

        /// <summary>
        /// Lets the user choose a bitmap and hands it, Base64 encoded, to the control as the
        /// signing tablet background. It uses no document id, so it does not depend on an open
        /// document.
        /// </summary>
        private void menuItemSetSigningBackground_Click(object sender, EventArgs e)
        {
            // Starting from null keeps the variable assigned when the dialog call throws and the
            // handler returns.
            string FileName = null;
            string Base64Encoded;


            //Get the file name
            try
            {
                // Only the file dialog call is guarded. Any exception raised by the encoding step
                // further down propagates to the caller.
                FileName = Actions.ShowFileLoadDialog("Image (*.bmp)|*.bmp");
            }
            catch (Exception ex)
            {
                // The exception text is shown, and the return that follows stops the handler
                // before any encoding.
                Actions.MsgBox(ex.Message);
                return;
            }

            //Parse the Bitmap image to Base64 encoded string
            if (FileName != null)
            {
                // The bitmap is handed to the control as a Base64 string. A null result from the
                // encoder means the encoding failed.
                Base64Encoded = Actions.EncodeWithString(FileName);
                //Send the encoded string to the control
                if (Base64Encoded != null)
                {
                    // The image is set on the control itself rather than on a document, so it is
                    // not tied to documentId.
                    axSignDocActiveX1.setTabletBackgroundImage(Base64Encoded);
                }
                else
                {
                    // Reached when the encoder returns null for the chosen file.
                    Actions.MsgBox("Bitmap Base64 encoding didn't work!");
                }
            }
            else
                Actions.MsgBox("No bitmap selected!");
        }

        /// <summary>
        /// Clears the signature of the selected field, or of the first field when none is selected,
        /// but only when that field is signed.
        /// </summary>
        private void menuItemRemoveSignatureFieldName_Click(object sender, EventArgs e)
        {
            // Get the current active document first
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                signatureFieldCount = axSignDocActiveX1.getNumberSignatureFields(documentId);
            
                fieldName = null;
                // A null or empty name both fall through to the index 0 branch.
                fieldName = axSignDocActiveX1.getSelectedFieldName(documentId);
                if (fieldName != null && fieldName.Length > 0)
                {
                    axSignDocActiveX1.getFieldIndexByName(documentId, fieldName);
                }
                else
                {
                    // With no selection, index 0 is used. The sign handler guards this with a
                    // field count check, but this handler does not.
                    fieldName = axSignDocActiveX1.getFieldNameByIndex(documentId, 0);
                }
                // The field is selected in the control before the signed check, as in the sign
                // handler.
                axSignDocActiveX1.setSelectedFieldName(documentId, fieldName);
                // Only a signed field (a result of 1) has its signature removed; an unsigned field
                // or an error code, as for a document without fields, is reported as not signed.
                if (axSignDocActiveX1.isSignatureFieldNameSigned(documentId, fieldName) != 1)
                {	// Field is not signed
                    Actions.MsgBox("The selected field is not signed!");
                }
                else 
                {
                    // removeSignature is called only after the signed check above has returned
                    // exactly 1.
                    axSignDocActiveX1.removeSignature(documentId, fieldName);
                }
            }
            else
            {
                Actions.MsgBox("No file loaded!");
            }
        }

        /// <summary>
        /// Shows the control's own version dialog. No document is needed.
        /// </summary>
        private void menuItemShowVersionInfo_Click(object sender, EventArgs e)
        {
            axSignDocActiveX1.showVersionInfo();
        }

        /// <summary>
        /// Shows the version string from the control inside a fixed sentence. The string is used as
        /// returned.
        /// </summary>
        private void menuItemGetVersionInfo_Click(object sender, EventArgs e)
        {
            string strVersion = String.Format("You are running SignDoc Version {0}.", axSignDocActiveX1.getVersionInfo());
            Actions.MsgBox(strVersion);
        }

        /// <summary>
        /// Closes the active document and, once the control has no documents left, returns the form
        /// to its start-up state.
        /// </summary>
        private void menuItemClose_Click(object sender, EventArgs e)
        {
            // First get the current active document
            documentId = axSignDocActiveX1.getActiveDocument();
            // The id is read fresh just before closing, so the document closed is the one the
            // control reports as active, which is not necessarily the one opened last.
            int error = axSignDocActiveX1.closeDocument(documentId);
            // Zero means the close succeeded. Any other value leaves all state as it was and shows
            // a message.
            if (error == 0)
            {
                // Reset DocumentId only if there are no documents
                // with the control.
                documentId = axSignDocActiveX1.getActiveDocument();
                // An empty id after the close means no document remains. If another document is
                // still open, the menus stay enabled for it.
                if (documentId.Length == 0)
                {
                    // Disable controls
                    axSignDocActiveX1.Ctlenabled = false;
                    // Disable menu
                    menuItemClose.Enabled = false;
                    menuItemSetTitle.Enabled = false;
                    menuItemMaxZoom.Enabled = false;
                    menuItemNormalZoom.Enabled = false;
                    menuItemMinZoom.Enabled = false;
                    menuItemReadZoom.Enabled = false;
                    menuItemSave.Enabled = false;
                    menuItemSaveCopy.Enabled = false;
                    menuItemSaveAs.Enabled = false;
                    menuItemSaveAsAndClose.Enabled = false;
                    menuItemPrint.Enabled = false;
                    menuItemPrintDocument.Enabled = false;
                    menuItemQuickPrintDocument.Enabled = false;
                    menuItemFields.Enabled = false;
                    // menuItemOpen_Click enables these submenu items again.
                    menuItemNrOfFields.Enabled = false;
                    menuItemFieldCountTotal.Enabled = false;
                    menuItemFieldCountSigned.Enabled = false;
                    menuItemFieldNameByIndex.Enabled = false;
                    menuItemSigning.Enabled = false;
                    // Reset some variables
                    signatureFieldCount = -1;
                    fieldName = null;
                    documentId = "";
                }
            }
            else
            {
                Actions.MsgBox("The document was not closed");
            }
        }

        /// <summary>
        /// Closes the active document, if there is one, and then closes the form.
        /// </summary>
        private void menuItemExit_Click(object sender, EventArgs e)
        {
            int error = 0;
            
            documentId = axSignDocActiveX1.getActiveDocument();
            // Without an open document, error stays 0 and the form closes directly. If the close
            // fails, the form stays open.
            if (documentId.Length > 0)
            {
                // Only the document reported as active is closed here. Dispose later calls the
                // control's close for anything left.
                error = axSignDocActiveX1.closeDocument(documentId);
            }
            if (error == 0)
            {
                // Closing the main form ends Application.Run and leads to Dispose, which calls the
                // control's close.
                Close();
            }
            else
            {
                // Reached for any nonzero result from closeDocument; the form then stays open.
                Actions.MsgBox("SignDoc can not be closed!");
            }
        }

        /// <summary>
        /// Registers the active document for action 1 with the control. Nothing happens without an
        /// active document.
        /// </summary>
        private void menuItemRegisterForAction_Click(object sender, EventArgs e)
        {
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                // The third argument false registers for action 1 on the active document. The
                // unregister handler makes the same call with true.
                axSignDocActiveX1.registerForSignDocAction(documentId, 1, false);
            }
        }

        /// <summary>
        /// Reverses the registration made by menuItemRegisterForAction_Click for action 1 on the
        /// active document.
        /// </summary>
        private void menuItemUnregisterForAction_Click(object sender, EventArgs e)
        {
            documentId = axSignDocActiveX1.getActiveDocument();
            if (documentId.Length > 0 )
            { 
                axSignDocActiveX1.registerForSignDocAction(documentId, 1, true);
            }
        }

        private void ContextPopupEventHandler(Object sender, EventArgs e)
        {
            // These start values are passed in by ref and are overwritten by whatever the control
            // writes back.
            string actionFieldName = "";
            int actionData = 0;
            int actionState = 0;
            // The control reports the context data through ref parameters, so this call overwrites
            // the form's documentId with the document the popup came from. A nonzero status means
            // there was no pending data, and the message then shows whatever documentId holds at
            // that point.
            int status = axSignDocActiveX1.getContextData(ref this.documentId, ref actionFieldName, ref actionData, ref actionState);

            string strDisplay;
            // Zero from getContextData means data was delivered, and all four values are shown.
            if (status == 0)
            {
                strDisplay = String.Format("We have recieved event with data for context popup menu requested, Data: {0}, {1}, {2}, {3}", documentId, actionFieldName, actionData, actionState);   
            }
            else
            {
                // Only the id is shown on this path, because the other values may not have been
                // filled in.
                strDisplay = String.Format("There is no event data to be processed for {0}", documentId);
            }
            // Every context popup request leads to exactly one message box, whichever branch ran.
            Actions.MsgBox(strDisplay);          
        }

        /// <summary>
        /// Has the EventHandler signature and an empty body. Because its parameter list differs
        /// from the form's inherited Invoke methods, it overloads them rather than replacing them.
        /// </summary>
        private void Invoke(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent. The empty body means loading adds
        /// nothing beyond the constructor's setup.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the control's Enter event in InitializeComponent. Focus entering the control
        /// triggers no action here.
        /// </summary>
        private void axSignDocActiveX1_Enter(object sender, EventArgs e)
        {

        }
    }
}
