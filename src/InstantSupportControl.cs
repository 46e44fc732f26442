/*
 * A fixed-border, topmost, screen-centred form whose parameterised constructor builds the designer
 * layout and then opens the instant support web form for the given device and URL. The form owns
 * two labels, a print dialog bound to a print document, a print form helper and a dataset with one
 * five-column table, all created in InitializeComponent. The print page handler ends every print
 * job after one page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Resources;
using TMGDevelopment.Windows.Forms;
using Com.HP.HPXML;
using Com.HP.App.HPAppTools;
using Com.HP.App.AppConstants;
using Com.HP.App.HPToolkit;
using Com.HP.App.HPToolkit.HPDevice;
using Com.HP.App.DMBaseObjects;


namespace Com.HP.FrameworkUI
{
    /// <summary>
    /// This form opens the instant support privacy page for a device
    /// </summary>
    public class InstantSupportControl : System.Windows.Forms.Form
    {
        #region variables
        private ClientDevice _currentDevice;
        private System.Windows.Forms.Label lblReceiveDescription;
        private System.Windows.Forms.PrintDialog printDialog;
        private TMGDevelopment.Windows.Forms.PrintForm printForm;
        private System.Drawing.Printing.PrintDocument printDocument;
        /// <summary>
        /// Holds one table, suppliesOrderingTable, with the columns SupplyName, Status,
        /// PagesRemaining, PartNumber and Quantity; InitializeComponent fixes its locale to en-US
        /// and starts the table with a capacity of 25 rows.
        /// </summary>
        private System.Data.DataSet SuppliesOrderingData;
        private System.Data.DataTable suppliesOrderingTable;
        private System.Data.DataColumn SupplyName;
        private System.Data.DataColumn Status;
        private System.Data.DataColumn PagesRemaining;
        private System.Data.DataColumn PartNumber;
        private System.Data.DataColumn Quantity;
        private System.Windows.Forms.Label lblSuppliesOrderingDescriptionNote;
        /// <summary>
        /// Created in InitializeComponent, passed to the print form's constructor, and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion variables

        #region constructors/init/dispose

        /// <summary>
        /// Creates a new InstantSupportControl with default values
        /// </summary>
        public InstantSupportControl()
        {
            // The device constructor chains here through this(), so every control exists before
            // any device field is set.
            InitializeComponent();
        }

        // Summary:
        //     Creates a new InstantSupportControl with default values
        //
        // Parameters:
        //   currentDevice:  ClientDevice that is associated with pad
        //
        // Value:
        //      InstantSupportControl
        public InstantSupportControl(ClientDevice currentDevice, string instantSupportURL)
            : this()
        {
            _currentDevice = currentDevice;
            // Loads the global strings file for the current UI culture name, for example "en-US".
            _resourceMgr = new StringFactory(IHWEPConstants_Fields.GlobalStringsPropertiesFile, CultureInfo.CurrentUICulture.Name);
            // The web form's constructor builds its string and URL tables and fetches the device's
            // form data, recording any error message for Show to handle.
            InstantSupportWebForm page = new InstantSupportWebForm(_currentDevice, instantSupportURL);
            // This calls the web form's own Show, which shows an error, asks for the device
            // password or displays the page; the constructor never shows this form itself.
            page.Show();
        }
        #endregion constructors

        /// <summary>
        /// Updates the Strings based on locale and language
        /// </summary>
        /// <param name="resourceMgr"></param>
        private void WriteStrings(StringFactory resourceMgr)
        {
        }

        #region properties

        /// <summary>
        /// String factory for the current UI culture.
        /// </summary>
        private StringFactory _resourceMgr = null;
        /// <summary>
        /// Do nothing for now
        /// </summary>
        public void PopulateDataGrid(Hashtable faxLogEntries)
        {
        }

        #endregion properties

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuppliesOrderingData = new System.Data.DataSet();
            this.suppliesOrderingTable = new System.Data.DataTable();
            this.SupplyName = new System.Data.DataColumn();
            this.Status = new System.Data.DataColumn();
            this.PagesRemaining = new System.Data.DataColumn();
            this.PartNumber = new System.Data.DataColumn();
            this.Quantity = new System.Data.DataColumn();
            this.lblSuppliesOrderingDescriptionNote = new System.Windows.Forms.Label();
            this.lblReceiveDescription = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printForm = new TMGDevelopment.Windows.Forms.PrintForm(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SuppliesOrderingData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.suppliesOrderingTable)).BeginInit();
            // 
            // SuppliesOrderingData
            // 
            this.SuppliesOrderingData.DataSetName = "SuppliesOrderingDataSet";
            this.SuppliesOrderingData.Locale = new System.Globalization.CultureInfo("en-US");
            this.SuppliesOrderingData.Tables.AddRange(new System.Data.DataTable[] {
            this.suppliesOrderingTable});
            // 
            // suppliesOrderingTable
            // 
            this.suppliesOrderingTable.Columns.AddRange(new System.Data.DataColumn[] {
            this.SupplyName,
            this.Status,
            this.PagesRemaining,
            this.PartNumber,
            this.Quantity});
            this.suppliesOrderingTable.MinimumCapacity = 25;
            this.suppliesOrderingTable.TableName = "suppliesOrderingTable";
            // 
            // SupplyName
            // 
            this.SupplyName.Caption = "Supply Name";
            this.SupplyName.ColumnName = "SupplyName";
            // 
            // Status
            // 
            this.Status.Caption = "Estimated Status";
            this.Status.ColumnName = "Status";
            // 
            // PagesRemaining
            // 
            this.PagesRemaining.Caption = "Pages Remaining";
            this.PagesRemaining.ColumnName = "PagesRemaining";
            // 
            // PartNumber
            // 
            this.PartNumber.Caption = "HP Part Number";
            this.PartNumber.ColumnName = "PartNumber";
            // 
            // Quantity
            // 
            this.Quantity.Caption = "Quantity";
            this.Quantity.ColumnName = "Quantity";
            // 
            // lblSuppliesOrderingDescriptionNote
            // 
            this.lblSuppliesOrderingDescriptionNote.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblSuppliesOrderingDescriptionNote.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSuppliesOrderingDescriptionNote.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSuppliesOrderingDescriptionNote.Location = new System.Drawing.Point(18, 48);
            this.lblSuppliesOrderingDescriptionNote.Name = "lblSuppliesOrderingDescriptionNote";
            this.lblSuppliesOrderingDescriptionNote.Size = new System.Drawing.Size(529, 38);
            this.lblSuppliesOrderingDescriptionNote.TabIndex = 2;
            // 
            // lblReceiveDescription
            // 
            this.lblReceiveDescription.AccessibleRole = System.Windows.Forms.AccessibleRole.StaticText;
            this.lblReceiveDescription.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceiveDescription.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblReceiveDescription.Location = new System.Drawing.Point(18, 13);
            this.lblReceiveDescription.Name = "lblReceiveDescription";
            this.lblReceiveDescription.Size = new System.Drawing.Size(529, 32);
            this.lblReceiveDescription.TabIndex = 1;
            // 
            // printDialog
            // 
            this.printDialog.Document = this.printDocument;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
            // 
            // InstantSupportControl
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(560, 558);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SuppliesOrderingControl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.SuppliesOrderingData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.suppliesOrderingTable)).EndInit();
        }
        #endregion Windows Form Designer generated code

        #region IPrintable Members

        public void PrintPage()
        {
        }

        #endregion

        #region IViewControl Members

        public void RefreshSettings()
        {
        }

        #endregion

        #region IAlertControl Members

        /// <summary>
        /// Displays the help.
        /// </summary>
        public void DisplayHelp()
        {
            // Opens a compiled help file through its keyword index, using the given keyword, with
            // this form as the parent.
            System.Windows.Forms.Help.ShowHelp(this, "mspaint.chm", System.Windows.Forms.HelpNavigator.KeywordIndex, "ovals");
        }

        #endregion

        private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Setting HasMorePages to false ends the print job after this page, and nothing is
            // drawn on it.
            e.HasMorePages = false;
        }

        /// <summary>
        /// Prints the PrintReport Page's header and current date
        /// </summary>
        /// <param name="g">A System.Drawing.Graphics object to print to</param>
        ///
        private void PrintHeader(System.Drawing.Graphics g)
        {
        }
    }

}
