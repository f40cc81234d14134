namespace CALRITRA.Applications.Maileva
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Misc.UltraLabel ulblParameterDateTo;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton1 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dateButton2 = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("MAILEVA", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IDMaileva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateRequest");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClientID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NameBatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reference");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LockedRequest", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Archiving", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodOnLine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PeriodCD");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FormatEnvelope", -1, 1338669384);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeEnvelopeC6", -1, 1338733313);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Postage", -1, 1338852763);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintLogo", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LogoID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintSender", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Duplex", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Color", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InsertC6AdressPage", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NPAI", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PrintRecipientID", -1, 1576982736);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SenderAdress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientAdress7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientCountryCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RecipientID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberDocuments");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberSheets");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NumberPages");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Status", -1, 1339058575);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DateOK");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList1 = new Infragistics.Win.ValueList(1338669384);
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList2 = new Infragistics.Win.ValueList(1338733313);
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList3 = new Infragistics.Win.ValueList(1338852763);
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueList valueList4 = new Infragistics.Win.ValueList(1339058575);
            Infragistics.Win.ValueListItem valueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueList valueList5 = new Infragistics.Win.ValueList(1576982736);
            Infragistics.Win.ValueListItem valueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup1 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.UltraWinListView.UltraListViewGroup ultraListViewGroup2 = new Infragistics.Win.UltraWinListView.UltraListViewGroup();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigureApplication");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuitApplication");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Home");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Parameters");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Parameters");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ParameterStatus");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReloadData");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Requests");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LockUnlock");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab2 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Maileva");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Download");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartDownloadAndUpdate");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelDownloadAndUpdate");
            Infragistics.Win.UltraWinToolbars.ProgressBarTool progressBarTool1 = new Infragistics.Win.UltraWinToolbars.ProgressBarTool("DownloadAndUpdateProgressBar");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("Log");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveDownloadAndUpdateLog");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadDownloadAndUpdateLog");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab3 = new Infragistics.Win.UltraWinToolbars.RibbonTab("Tools");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("DataBase");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ReloadData");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("Parameters");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ParameterStatus");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusSEND", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusAC", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool3 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusNAC", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool4 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusOK", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ParameterStatusAll");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ParameterNumber");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool5 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterReference", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool6 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterIDMaileva", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool7 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterReference", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterIDMaileva", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ParameterRecipient");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress1", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress2", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress3", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress4", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress5", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress6", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress7", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress1", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress2", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress3", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress4", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress5", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress6", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterRecipientAdress7", "");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ParameterDate");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterDateRequest", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterDateOK", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool25 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterDateRequest", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool26 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterDateOK", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool27 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusNAC", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool28 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusAC", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool29 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusOK", "");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool30 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ParameterStatusSEND", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("QuitApplication");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("StartDownloadAndUpdate");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CancelDownloadAndUpdate");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ConfigureApplication");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ProgressBarTool progressBarTool2 = new Infragistics.Win.UltraWinToolbars.ProgressBarTool("DownloadAndUpdateProgressBar");
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveDownloadAndUpdateLog");
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LoadDownloadAndUpdateLog");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("MoreParameters");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Archive");
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Restore");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LockUnlock");
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            this.updateDisplay = new Kjs.AppLife.Update.Controller.UpdateDisplay();
            this.updateController = new Kjs.AppLife.Update.Controller.UpdateController(this.components);
            this.Main_Fill_Panel = new System.Windows.Forms.Panel();
            this.tlpParameters = new System.Windows.Forms.TableLayoutPanel();
            this.uddbParameterDate = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uddbParameterRecipient = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uddbParameterNumber = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uteParameterRecipient = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uccParameterDateTo = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.uteParameterNumber = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uccParameterDateFrom = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this.ugRequests = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugfProvider = new Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider(this.components);
            this.ulvDownloadAndUpdateLog = new Infragistics.Win.UltraWinListView.UltraListView();
            this._Main_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Main_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.sfdDownloadAndUpdateLog = new System.Windows.Forms.SaveFileDialog();
            this.ofdDownloadAndUpdate = new System.Windows.Forms.OpenFileDialog();
            this.usbStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.uaiQuerying = new Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator();
            this.utmMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.dtsMailevaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dtsMaileva = new MailevaDataSet();
            ulblParameterDateTo = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.updateDisplay)).BeginInit();
            this.Main_Fill_Panel.SuspendLayout();
            this.tlpParameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteParameterRecipient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccParameterDateTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteParameterNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccParameterDateFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvDownloadAndUpdateLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbStatusBar)).BeginInit();
            this.usbStatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsMailevaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsMaileva)).BeginInit();
            this.SuspendLayout();
            // 
            // ulblParameterDateTo
            // 
            ulblParameterDateTo.AutoSize = true;
            ulblParameterDateTo.Location = new System.Drawing.Point(215, 3);
            ulblParameterDateTo.Name = "ulblParameterDateTo";
            ulblParameterDateTo.Size = new System.Drawing.Size(30, 18);
            ulblParameterDateTo.TabIndex = 5;
            ulblParameterDateTo.Text = ", au :";
            // 
            // updateDisplay
            // 
            this.updateDisplay.ApplicationName = "";
            this.updateDisplay.Location = new System.Drawing.Point(129, 3);
            this.updateDisplay.Name = "updateDisplay";
            this.updateDisplay.NoUpdateCustomText = null;
            this.updateDisplay.NoUpdateImageLarge = ((System.Drawing.Image)(resources.GetObject("updateDisplay.NoUpdateImageLarge")));
            this.updateDisplay.NoUpdateImageSmall = ((System.Drawing.Image)(resources.GetObject("updateDisplay.NoUpdateImageSmall")));
            this.updateDisplay.ReadyToApplyCustomText = null;
            this.updateDisplay.ReadyToApplyImageLarge = ((System.Drawing.Image)(resources.GetObject("updateDisplay.ReadyToApplyImageLarge")));
            this.updateDisplay.ReadyToApplyImageSmall = ((System.Drawing.Image)(resources.GetObject("updateDisplay.ReadyToApplyImageSmall")));
            this.updateDisplay.Size = new System.Drawing.Size(189, 20);
            this.updateDisplay.SummaryCustomText = null;
            this.updateDisplay.TabIndex = 6;
            this.updateDisplay.UpdateController = this.updateController;
            // 
            // updateController
            // 
            this.updateController.ApplicationId = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.updateController.BypassProxyOnLocal = true;
            this.updateController.ElevationType = Kjs.AppLife.Update.Controller.UpdateElevationType.AppLifeUpdateService;
            this.updateController.EnableAutoChaining = true;
            this.updateController.PublicKeyToken = resources.GetString("updateController.PublicKeyToken");
            this.updateController.UpdateLocation = "http://updates.example/mailevafus";
            this.updateController.UpdateLocationPassword = "UPDATE_PASSWORD";
            this.updateController.UpdateLocationUserName = "UPDATE_USER";
            this.updateController.UseHostAssemblyVersion = true;
            this.updateController.CheckForUpdateCompleted += new Kjs.AppLife.Update.Controller.CheckForUpdateCompletedEventHandler(this.updateController_CheckForUpdateCompleted);
            // 
            // Main_Fill_Panel
            // 
            this.Main_Fill_Panel.Controls.Add(this.tlpParameters);
            this.Main_Fill_Panel.Controls.Add(this.ugRequests);
            this.Main_Fill_Panel.Controls.Add(this.ulvDownloadAndUpdateLog);
            this.Main_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Main_Fill_Panel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Main_Fill_Panel.Location = new System.Drawing.Point(8, 162);
            this.Main_Fill_Panel.Name = "Main_Fill_Panel";
            this.Main_Fill_Panel.Size = new System.Drawing.Size(868, 452);
            this.Main_Fill_Panel.TabIndex = 0;
            // 
            // tlpParameters
            // 
            this.tlpParameters.AutoSize = true;
            this.tlpParameters.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tlpParameters.BackColor = System.Drawing.Color.Transparent;
            this.tlpParameters.ColumnCount = 4;
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpParameters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpParameters.Controls.Add(this.uddbParameterDate, 0, 0);
            this.tlpParameters.Controls.Add(this.uddbParameterRecipient, 0, 2);
            this.tlpParameters.Controls.Add(this.uddbParameterNumber, 0, 1);
            this.tlpParameters.Controls.Add(this.uteParameterRecipient, 1, 2);
            this.tlpParameters.Controls.Add(this.uccParameterDateTo, 3, 0);
            this.tlpParameters.Controls.Add(this.uteParameterNumber, 1, 1);
            this.tlpParameters.Controls.Add(ulblParameterDateTo, 2, 0);
            this.tlpParameters.Controls.Add(this.uccParameterDateFrom, 1, 0);
            this.tlpParameters.Location = new System.Drawing.Point(368, 16);
            this.tlpParameters.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tlpParameters.Name = "tlpParameters";
            this.tlpParameters.RowCount = 3;
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpParameters.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tlpParameters.Size = new System.Drawing.Size(354, 69);
            this.tlpParameters.TabIndex = 3;
            // 
            // uddbParameterDate
            // 
            this.uddbParameterDate.AcceptsFocus = false;
            appearance1.TextHAlignAsString = "Left";
            this.uddbParameterDate.Appearance = appearance1;
            this.uddbParameterDate.Location = new System.Drawing.Point(3, 0);
            this.uddbParameterDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.uddbParameterDate.Name = "uddbParameterDate";
            this.uddbParameterDate.PopupItemKey = "ParameterDate";
            this.uddbParameterDate.PopupItemProvider = this.utmMain;
            this.uddbParameterDate.ShowFocusRect = false;
            this.uddbParameterDate.ShowOutline = false;
            this.uddbParameterDate.Size = new System.Drawing.Size(100, 21);
            this.uddbParameterDate.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uddbParameterDate.TabIndex = 12;
            this.uddbParameterDate.Text = "Date, du :";
            this.uddbParameterDate.WrapText = false;
            // 
            // uddbParameterRecipient
            // 
            this.uddbParameterRecipient.AcceptsFocus = false;
            appearance2.TextHAlignAsString = "Left";
            this.uddbParameterRecipient.Appearance = appearance2;
            this.uddbParameterRecipient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uddbParameterRecipient.Location = new System.Drawing.Point(3, 48);
            this.uddbParameterRecipient.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.uddbParameterRecipient.Name = "uddbParameterRecipient";
            this.uddbParameterRecipient.PopupItemKey = "ParameterRecipient";
            this.uddbParameterRecipient.PopupItemProvider = this.utmMain;
            this.uddbParameterRecipient.ShowFocusRect = false;
            this.uddbParameterRecipient.ShowOutline = false;
            this.uddbParameterRecipient.Size = new System.Drawing.Size(100, 21);
            this.uddbParameterRecipient.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uddbParameterRecipient.TabIndex = 11;
            this.uddbParameterRecipient.Text = "Destinataire :";
            this.uddbParameterRecipient.WrapText = false;
            // 
            // uddbParameterNumber
            // 
            this.uddbParameterNumber.AcceptsFocus = false;
            appearance3.TextHAlignAsString = "Left";
            this.uddbParameterNumber.Appearance = appearance3;
            this.uddbParameterNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uddbParameterNumber.Location = new System.Drawing.Point(3, 24);
            this.uddbParameterNumber.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.uddbParameterNumber.Name = "uddbParameterNumber";
            this.uddbParameterNumber.PopupItemKey = "ParameterNumber";
            this.uddbParameterNumber.PopupItemProvider = this.utmMain;
            this.uddbParameterNumber.ShowFocusRect = false;
            this.uddbParameterNumber.ShowOutline = false;
            this.uddbParameterNumber.Size = new System.Drawing.Size(100, 21);
            this.uddbParameterNumber.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uddbParameterNumber.TabIndex = 4;
            this.uddbParameterNumber.Text = "Numéro :";
            this.uddbParameterNumber.WrapText = false;
            // 
            // uteParameterRecipient
            // 
            this.uteParameterRecipient.AlwaysInEditMode = true;
            this.uteParameterRecipient.AutoSize = false;
            this.tlpParameters.SetColumnSpan(this.uteParameterRecipient, 3);
            this.uteParameterRecipient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uteParameterRecipient.Location = new System.Drawing.Point(109, 48);
            this.uteParameterRecipient.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.uteParameterRecipient.Name = "uteParameterRecipient";
            this.uteParameterRecipient.Size = new System.Drawing.Size(242, 21);
            this.uteParameterRecipient.TabIndex = 10;
            // 
            // uccParameterDateTo
            // 
            this.uccParameterDateTo.AutoSize = false;
            dateButton1.Caption = "Aujourd'hui";
            this.uccParameterDateTo.DateButtons.Add(dateButton1);
            this.uccParameterDateTo.Location = new System.Drawing.Point(251, 0);
            this.uccParameterDateTo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.uccParameterDateTo.Name = "uccParameterDateTo";
            this.uccParameterDateTo.NonAutoSizeHeight = 22;
            this.uccParameterDateTo.NullDateLabel = "(pas de date)";
            this.uccParameterDateTo.Size = new System.Drawing.Size(100, 21);
            this.uccParameterDateTo.TabIndex = 6;
            this.uccParameterDateTo.Value = "";
            // 
            // uteParameterNumber
            // 
            this.uteParameterNumber.AlwaysInEditMode = true;
            this.uteParameterNumber.AutoSize = false;
            this.tlpParameters.SetColumnSpan(this.uteParameterNumber, 3);
            this.uteParameterNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uteParameterNumber.Location = new System.Drawing.Point(109, 24);
            this.uteParameterNumber.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.uteParameterNumber.Name = "uteParameterNumber";
            this.uteParameterNumber.Size = new System.Drawing.Size(242, 21);
            this.uteParameterNumber.TabIndex = 8;
            // 
            // uccParameterDateFrom
            // 
            this.uccParameterDateFrom.AllowMonthSelection = true;
            this.uccParameterDateFrom.AutoSize = false;
            dateButton2.Caption = "Aujourd'hui";
            this.uccParameterDateFrom.DateButtons.Add(dateButton2);
            this.uccParameterDateFrom.Location = new System.Drawing.Point(109, 0);
            this.uccParameterDateFrom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.uccParameterDateFrom.Name = "uccParameterDateFrom";
            this.uccParameterDateFrom.NonAutoSizeHeight = 22;
            this.uccParameterDateFrom.NullDateLabel = "(pas de date)";
            this.uccParameterDateFrom.Size = new System.Drawing.Size(100, 21);
            this.uccParameterDateFrom.TabIndex = 3;
            this.uccParameterDateFrom.Value = "";
            // 
            // ugRequests
            // 
            this.ugRequests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugRequests.DataMember = "MAILEVA";
            this.ugRequests.DataSource = this.dtsMailevaBindingSource;
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRequests.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37});
            this.ugRequests.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugRequests.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRequests.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRequests.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRequests.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ugRequests.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRequests.DisplayLayout.GroupByBox.Prompt = "Dépossez une entête de colonne ici pour regrouper sur cette information.";
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRequests.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ugRequests.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRequests.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRequests.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRequests.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ugRequests.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugRequests.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugRequests.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ugRequests.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugRequests.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRequests.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRequests.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugRequests.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRequests.DisplayLayout.Override.CellPadding = 0;
            this.ugRequests.DisplayLayout.Override.FilterUIProvider = this.ugfProvider;
            this.ugRequests.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.HeaderIcons;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRequests.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugRequests.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugRequests.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugRequests.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRequests.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugRequests.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRequests.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            valueList1.Key = "FormatEnvelope";
            valueListItem1.DataValue = "AUTO";
            valueListItem1.DisplayText = "Automatique";
            valueListItem2.DataValue = "C6";
            valueListItem2.DisplayText = "C6 : Petit format (114x229 mm)";
            valueListItem3.DataValue = "C4";
            valueListItem3.DisplayText = "C4 : Grand format (210x300 mm)";
            valueList1.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            valueList2.Key = "TypeEnvelopeC6";
            valueListItem4.DataValue = "AUTO";
            valueListItem4.DisplayText = "Automatique";
            valueListItem5.DataValue = "SMPL";
            valueListItem5.DisplayText = "Simple fenêtre";
            valueListItem6.DataValue = "DBL";
            valueListItem6.DisplayText = "Double fenêtre";
            valueList2.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            valueList3.Key = "Postage";
            valueListItem7.DataValue = "STANDARD";
            valueListItem7.DisplayText = "Tarif Lettre - Prioritaire";
            valueListItem8.DataValue = "SLOW";
            valueListItem8.DisplayText = "Tarif Ecopli – Economique";
            valueListItem9.DataValue = "LRE";
            valueListItem9.DisplayText = "Lettre Recommandée, taux de recommandation R1";
            valueListItem10.DataValue = "LRE_AR";
            valueListItem10.DisplayText = "Lettre Recommandée avec avis de réception taux de recommandation R1";
            valueListItem11.DataValue = "POSTIMPACT";
            valueListItem11.DisplayText = "Tarif POSTIMPACT Mécanisable Seuil 1 C6";
            valueListItem12.DataValue = "POSTIMPACT_S2";
            valueListItem12.DisplayText = "Tarif POSTIMPACT Mécanisable Seuil 2 C6";
            valueListItem13.DataValue = "POSTIMPACT_STD";
            valueListItem13.DisplayText = "Tarif POSTIMPACT Standard Distri Seuil 1 C4";
            valueListItem14.DataValue = "POSTIMPACT_STD_S2";
            valueListItem14.DisplayText = "Tarif POSTIMPACT Standard Distri Seuil 2 C4";
            valueListItem15.DataValue = "SLOW_NB";
            valueListItem15.DisplayText = "Tarif Ecopli en nombre";
            valueListItem16.DataValue = "ACCESS_10_PRIO";
            valueListItem16.DisplayText = "Tarif Access 10 Prioritaire";
            valueListItem17.DataValue = "ACCESS_10_ECO";
            valueListItem17.DisplayText = "Tarif Access 10 Economique";
            valueListItem18.DataValue = "ACCESS_30_PRIO";
            valueListItem18.DisplayText = "Tarif Access 30 Prioritaire";
            valueListItem19.DataValue = "ACCESS_30_ECO";
            valueListItem19.DisplayText = "Tarif Access 30 Economique";
            valueList3.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16,
            valueListItem17,
            valueListItem18,
            valueListItem19});
            valueList4.DisplayStyle = Infragistics.Win.ValueListDisplayStyle.DisplayTextAndPicture;
            valueList4.Key = "Status";
            valueListItem20.DisplayText = "Transmise";
            valueListItem21.DataValue = "AC";
            valueListItem21.DisplayText = "Prise en compte";
            appearance15.Image = resources.GetObject("appearance32.Image");
            valueListItem22.Appearance = appearance15;
            valueListItem22.DataValue = "NAC";
            valueListItem22.DisplayText = "En erreur";
            appearance16.Image = resources.GetObject("appearance33.Image");
            valueListItem23.Appearance = appearance16;
            valueListItem23.DataValue = "OK";
            valueListItem23.DisplayText = "Réalisée";
            valueList4.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem20,
            valueListItem21,
            valueListItem22,
            valueListItem23});
            valueList5.Key = "YesNo";
            valueListItem24.DataValue = ((byte)(0));
            valueListItem24.DisplayText = "Non";
            valueListItem25.DataValue = ((byte)(1));
            valueListItem25.DisplayText = "Oui";
            valueList5.ValueListItems.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem24,
            valueListItem25});
            this.ugRequests.DisplayLayout.ValueLists.AddRange(new Infragistics.Win.ValueList[] {
            valueList1,
            valueList2,
            valueList3,
            valueList4,
            valueList5});
            this.ugRequests.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugRequests.Location = new System.Drawing.Point(6, 6);
            this.ugRequests.Name = "ugRequests";
            this.ugRequests.Size = new System.Drawing.Size(856, 440);
            this.ugRequests.TabIndex = 4;
            this.ugRequests.AfterRowActivate += new System.EventHandler(this.ugRequests_AfterRowActivate);
            // 
            // ulvDownloadAndUpdateLog
            // 
            this.ulvDownloadAndUpdateLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ulvDownloadAndUpdateLog.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraListViewGroup1.Key = "Download";
            ultraListViewGroup1.Text = "Récupération des informations sur le site FTP Maileva";
            ultraListViewGroup2.HeaderMargins.Top = 3;
            ultraListViewGroup2.Key = "Import";
            ultraListViewGroup2.Text = "Traitement des comptes rendus d'opérations réceptionnés";
            this.ulvDownloadAndUpdateLog.Groups.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewGroup[] {
            ultraListViewGroup1,
            ultraListViewGroup2});
            this.ulvDownloadAndUpdateLog.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ulvDownloadAndUpdateLog.ItemSettings.SubItemsVisibleInToolTipByDefault = true;
            this.ulvDownloadAndUpdateLog.Location = new System.Drawing.Point(6, 6);
            this.ulvDownloadAndUpdateLog.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.ulvDownloadAndUpdateLog.MainColumn.AllowSorting = Infragistics.Win.DefaultableBoolean.False;
            this.ulvDownloadAndUpdateLog.MainColumn.Text = "Journal des événements de la récupération des informations de suivi";
            this.ulvDownloadAndUpdateLog.Name = "ulvDownloadAndUpdateLog";
            this.ulvDownloadAndUpdateLog.Size = new System.Drawing.Size(856, 440);
            this.ulvDownloadAndUpdateLog.TabIndex = 5;
            this.ulvDownloadAndUpdateLog.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.ulvDownloadAndUpdateLog.ViewSettingsDetails.AllowColumnMoving = false;
            this.ulvDownloadAndUpdateLog.ViewSettingsDetails.AutoFitColumns = Infragistics.Win.UltraWinListView.AutoFitColumns.ResizeAllColumns;
            this.ulvDownloadAndUpdateLog.ViewSettingsDetails.ImageSize = new System.Drawing.Size(22, 16);
            this.ulvDownloadAndUpdateLog.ViewSettingsDetails.SubItemTipStyle = Infragistics.Win.UltraWinListView.SubItemTipStyle.Hide;
            this.ulvDownloadAndUpdateLog.ViewSettingsList.ColumnWidth = -1;
            // 
            // _Main_Toolbars_Dock_Area_Left
            // 
            this._Main_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Main_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 162);
            this._Main_Toolbars_Dock_Area_Left.Name = "_Main_Toolbars_Dock_Area_Left";
            this._Main_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(8, 452);
            this._Main_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmMain;
            // 
            // _Main_Toolbars_Dock_Area_Right
            // 
            this._Main_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Main_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 8;
            this._Main_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(876, 162);
            this._Main_Toolbars_Dock_Area_Right.Name = "_Main_Toolbars_Dock_Area_Right";
            this._Main_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(8, 452);
            this._Main_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmMain;
            // 
            // _Main_Toolbars_Dock_Area_Top
            // 
            this._Main_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Main_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Main_Toolbars_Dock_Area_Top.Name = "_Main_Toolbars_Dock_Area_Top";
            this._Main_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(884, 162);
            this._Main_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmMain;
            // 
            // _Main_Toolbars_Dock_Area_Bottom
            // 
            this._Main_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Main_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._Main_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Main_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Main_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 614);
            this._Main_Toolbars_Dock_Area_Bottom.Name = "_Main_Toolbars_Dock_Area_Bottom";
            this._Main_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(884, 0);
            this._Main_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmMain;
            // 
            // sfdDownloadAndUpdateLog
            // 
            this.sfdDownloadAndUpdateLog.Filter = "Journal (*.log)|*.log";
            this.sfdDownloadAndUpdateLog.Title = "Sauvegarder";
            // 
            // ofdDownloadAndUpdate
            // 
            this.ofdDownloadAndUpdate.FileName = "openFileDialog1";
            this.ofdDownloadAndUpdate.Filter = "Journal (*.log)|*.log";
            this.ofdDownloadAndUpdate.Title = "Ouvrir";
            // 
            // usbStatusBar
            // 
            this.usbStatusBar.Controls.Add(this.updateDisplay);
            this.usbStatusBar.Location = new System.Drawing.Point(0, 614);
            this.usbStatusBar.Name = "usbStatusBar";
            appearance17.BackColor = System.Drawing.Color.Transparent;
            this.usbStatusBar.PanelAppearance = appearance17;
            appearance18.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.media_beginning_16;
            ultraStatusPanel1.Appearance = appearance18;
            ultraStatusPanel1.Key = "Begin";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            appearance19.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.media_step_back_16;
            ultraStatusPanel2.Appearance = appearance19;
            ultraStatusPanel2.Key = "Previous";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel3.Key = "Line";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Text = "/";
            ultraStatusPanel5.Key = "Lines";
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            appearance20.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.media_step_forward_16;
            ultraStatusPanel6.Appearance = appearance20;
            ultraStatusPanel6.Key = "Next";
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            appearance21.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.media_end_16;
            ultraStatusPanel7.Appearance = appearance21;
            ultraStatusPanel7.Key = "End";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel7.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel8.Key = "Querying";
            ultraStatusPanel8.MarqueeInfo.Delay = 50;
            ultraStatusPanel8.MarqueeInfo.MarqueeDirection = Infragistics.Win.UltraWinStatusBar.Direction.RightToLeft;
            ultraStatusPanel8.MarqueeInfo.MarqueeScrollAmount = 10;
            ultraStatusPanel8.MarqueeInfo.MarqueeStyle = Infragistics.Win.UltraWinStatusBar.MarqueeStyle.Bounce;
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel8.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Marquee;
            ultraStatusPanel8.Text = "Interrogation en cours...";
            ultraStatusPanel8.Visible = false;
            ultraStatusPanel9.Key = "QueryingPB";
            ultraStatusPanel9.Padding = new System.Drawing.Size(0, 2);
            ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel9.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ControlContainer;
            ultraStatusPanel9.Visible = false;
            ultraStatusPanel10.Control = this.updateDisplay;
            ultraStatusPanel10.Key = "Update";
            ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel10.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ControlContainer;
            this.usbStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8,
            ultraStatusPanel9,
            ultraStatusPanel10});
            this.usbStatusBar.Size = new System.Drawing.Size(884, 27);
            this.usbStatusBar.TabIndex = 13;
            this.usbStatusBar.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbStatusBar_ButtonClick);
            // 
            // uaiQuerying
            // 
            this.uaiQuerying.AnimationSpeed = 50;
            this.uaiQuerying.CausesValidation = true;
            this.uaiQuerying.Location = new System.Drawing.Point(393, 311);
            this.uaiQuerying.MarqueeMarkerWidth = 50;
            this.uaiQuerying.Name = "uaiQuerying";
            this.uaiQuerying.Size = new System.Drawing.Size(98, 19);
            this.uaiQuerying.TabIndex = 26;
            this.uaiQuerying.TabStop = true;
            this.uaiQuerying.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // utmMain
            // 
            this.utmMain.DesignerFlags = 1;
            this.utmMain.DockWithinContainer = this;
            this.utmMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            buttonTool2.InstanceProps.IsFirstInGroup = true;
            this.utmMain.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2});
            this.utmMain.Ribbon.ApplicationMenuButtonImage = global::CALRITRA.Applications.Maileva.Properties.Resources.Maileva16x16;
            ribbonTab1.Caption = "Accueil";
            ribbonGroup1.Caption = "Paramètres";
            controlContainerTool1.ControlName = "tlpParameters";
            controlContainerTool1.InstanceProps.Width = 354;
            popupMenuTool1.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            controlContainerTool1,
            popupMenuTool1,
            buttonTool3});
            ribbonGroup2.Caption = "Demandes";
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool4});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2});
            ribbonTab2.Caption = "Maileva";
            ribbonGroup3.Caption = "Récupération des informations de suivi";
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            progressBarTool1});
            ribbonGroup4.Caption = "Journal";
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool7,
            buttonTool8});
            ribbonTab2.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup3,
            ribbonGroup4});
            ribbonTab3.Caption = "Outils";
            ribbonGroup5.Caption = "Base de données";
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool9,
            buttonTool10});
            ribbonTab3.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup5});
            this.utmMain.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1,
            ribbonTab2,
            ribbonTab3});
            this.utmMain.Ribbon.Visible = true;
            this.utmMain.ShowFullMenusDelay = 500;
            this.utmMain.ShowQuickCustomizeButton = false;
            appearance22.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.reload232;
            buttonTool11.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool11.SharedPropsInternal.Caption = "Actualiser";
            buttonTool11.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            buttonTool11.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"font-size:9pt;\">les demandes d'opérations Maileva et leurs comptes rendus<br/>sont chargées depuis la base de données en fonction des paramètres actuels.</span>";
            buttonTool11.SharedPropsInternal.ToolTipTitle = "Actualise la grille de données";
            controlContainerTool2.ControlName = "tlpParameters";
            controlContainerTool2.SharedPropsInternal.Width = 354;
            popupMenuTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            appearance23.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.documentinfo32;
            popupMenuTool2.SharedPropsInternal.AppearancesLarge.Appearance = appearance23;
            popupMenuTool2.SharedPropsInternal.Caption = "Statut";
            popupMenuTool2.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"font-size:9pt;\">Sélection le statut des demandes que vous souhaitez charger.</span>";
            popupMenuTool2.SharedPropsInternal.ToolTipTitle = "Statuts des demandes";
            stateButtonTool1.Checked = true;
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool2.Checked = true;
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool3.Checked = true;
            stateButtonTool3.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool4.Checked = true;
            stateButtonTool4.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            stateButtonTool2,
            stateButtonTool3,
            stateButtonTool4});
            buttonTool12.SharedPropsInternal.Caption = "Toutes les demandes";
            popupMenuTool3.SharedPropsInternal.Caption = "Numéro";
            stateButtonTool5.Checked = true;
            stateButtonTool5.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool6.Checked = true;
            stateButtonTool6.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool5,
            stateButtonTool6});
            stateButtonTool7.Checked = true;
            stateButtonTool7.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool7.SharedPropsInternal.Caption = "Référence";
            stateButtonTool8.Checked = true;
            stateButtonTool8.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool8.SharedPropsInternal.Caption = "N° Maileva";
            popupMenuTool4.SharedPropsInternal.Caption = "Destinataire";
            stateButtonTool9.Checked = true;
            stateButtonTool9.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool10.Checked = true;
            stateButtonTool10.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool11.Checked = true;
            stateButtonTool11.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool12.Checked = true;
            stateButtonTool12.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool13.Checked = true;
            stateButtonTool13.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool14.Checked = true;
            stateButtonTool14.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool15.Checked = true;
            stateButtonTool15.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            stateButtonTool12,
            stateButtonTool13,
            stateButtonTool14,
            stateButtonTool15});
            stateButtonTool16.Checked = true;
            stateButtonTool16.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool16.SharedPropsInternal.Caption = "Destinataire";
            stateButtonTool17.Checked = true;
            stateButtonTool17.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool17.SharedPropsInternal.Caption = "Ligne d'adresse 2";
            stateButtonTool18.Checked = true;
            stateButtonTool18.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool18.SharedPropsInternal.Caption = "Ligne d'adresse 3";
            stateButtonTool19.Checked = true;
            stateButtonTool19.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool19.SharedPropsInternal.Caption = "Ligne d'adresse 4";
            stateButtonTool20.Checked = true;
            stateButtonTool20.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool20.SharedPropsInternal.Caption = "Ligne d'adresse 5";
            stateButtonTool21.Checked = true;
            stateButtonTool21.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool21.SharedPropsInternal.Caption = "Code postal & ville";
            stateButtonTool22.Checked = true;
            stateButtonTool22.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool22.SharedPropsInternal.Caption = "Pays";
            popupMenuTool5.SharedPropsInternal.Caption = "Date";
            stateButtonTool23.Checked = true;
            stateButtonTool23.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool24.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool23,
            stateButtonTool24});
            stateButtonTool25.Checked = true;
            stateButtonTool25.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool25.SharedPropsInternal.Caption = "Date de la demande";
            stateButtonTool26.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool26.SharedPropsInternal.Caption = "Date de réalisation";
            stateButtonTool27.Checked = true;
            stateButtonTool27.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool27.SharedPropsInternal.Caption = "En erreur";
            stateButtonTool27.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool28.Checked = true;
            stateButtonTool28.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool28.SharedPropsInternal.Caption = "Prises en compte (en cours de réalisation)";
            stateButtonTool29.Checked = true;
            stateButtonTool29.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool29.SharedPropsInternal.Caption = "Réalisées";
            stateButtonTool30.Checked = true;
            stateButtonTool30.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            stateButtonTool30.SharedPropsInternal.Caption = "Transmises (en attente d'un accusé)";
            appearance24.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.exit32;
            buttonTool13.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            buttonTool13.SharedPropsInternal.Caption = "Quitter";
            appearance25.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.down32;
            buttonTool14.SharedPropsInternal.AppearancesLarge.Appearance = appearance25;
            buttonTool14.SharedPropsInternal.Caption = "Lancer le transfert";
            buttonTool14.SharedPropsInternal.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted");
            buttonTool14.SharedPropsInternal.ToolTipTitle = "Débute l'opération de récupération et mise à jour des informations de suivi";
            appearance26.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.cancel32;
            buttonTool15.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            buttonTool15.SharedPropsInternal.Caption = "Annuler";
            buttonTool15.SharedPropsInternal.Enabled = false;
            buttonTool15.SharedPropsInternal.ToolTipTitle = "Stoppe l'opération en cours de récupération des informations de suivi";
            appearance27.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.package_settings32;
            buttonTool16.SharedPropsInternal.AppearancesLarge.Appearance = appearance27;
            buttonTool16.SharedPropsInternal.Caption = "Configurer l'application";
            appearance28.StyleResourceName = "X";
            progressBarTool2.ProgressAppearance = appearance28;
            progressBarTool2.SharedPropsInternal.Caption = "Traitement en cours";
            progressBarTool2.SharedPropsInternal.Enabled = false;
            appearance29.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.db_update32;
            buttonTool17.SharedPropsInternal.AppearancesLarge.Appearance = appearance29;
            buttonTool17.SharedPropsInternal.Caption = "Sauvegarder le journal";
            buttonTool17.SharedPropsInternal.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted1");
            buttonTool17.SharedPropsInternal.ToolTipTitle = "Sauvegarde le journal en cours";
            appearance30.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.db_comit32;
            buttonTool18.SharedPropsInternal.AppearancesLarge.Appearance = appearance30;
            buttonTool18.SharedPropsInternal.Caption = "Charger un journal";
            buttonTool18.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"font-size:9pt;\">Charge dans la liste &quot;Journal des événements&quot; un journal précédement sauvegardé.</span>";
            buttonTool18.SharedPropsInternal.ToolTipTitle = "Charge un journal";
            buttonTool19.SharedPropsInternal.Caption = "Paramètres supplémentaires";
            appearance31.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.db_remove32;
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance31;
            buttonTool20.SharedPropsInternal.Caption = "Archiver";
            buttonTool20.SharedPropsInternal.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted2");
            buttonTool20.SharedPropsInternal.ToolTipTitle = "Archivage des demandes";
            appearance32.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.db_add32;
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance32;
            buttonTool21.SharedPropsInternal.Caption = "Restaurer";
            buttonTool21.SharedPropsInternal.ToolTipTextFormatted = "<span style=\"font-size:9pt;\">Les demandes archivées dans un fichier peuvent être restaurées dans la base de données de suivi des opérations.</span>";
            buttonTool21.SharedPropsInternal.ToolTipTitle = "Restaure un fichier d'archive";
            appearance33.Image = global::CALRITRA.Applications.Maileva.Properties.Resources.lock_preferences_32;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance33;
            buttonTool22.SharedPropsInternal.Caption = "Verrouiller/Déverrouiller";
            buttonTool22.SharedPropsInternal.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted3");
            buttonTool22.SharedPropsInternal.ToolTipTitle = "Verrouille/déverrouille la demande sélectionnée";
            this.utmMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            controlContainerTool2,
            popupMenuTool2,
            buttonTool12,
            popupMenuTool3,
            stateButtonTool7,
            stateButtonTool8,
            popupMenuTool4,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            stateButtonTool21,
            stateButtonTool22,
            popupMenuTool5,
            stateButtonTool25,
            stateButtonTool26,
            stateButtonTool27,
            stateButtonTool28,
            stateButtonTool29,
            stateButtonTool30,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            progressBarTool2,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22});
            this.utmMain.AfterRibbonTabSelected += new Infragistics.Win.UltraWinToolbars.RibbonTabEventHandler(this.utmMain_AfterRibbonTabSelected);
            this.utmMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmMain_ToolClick);
            // 
            // dtsMailevaBindingSource
            // 
            this.dtsMailevaBindingSource.DataSource = this.dtsMaileva;
            this.dtsMailevaBindingSource.Position = 0;
            // 
            // dtsMaileva
            // 
            this.dtsMaileva.DataSetName = "MailevaDataSet";
            this.dtsMaileva.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 641);
            this.Controls.Add(this.Main_Fill_Panel);
            this.Controls.Add(this.uaiQuerying);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.usbStatusBar);
            this.Controls.Add(this._Main_Toolbars_Dock_Area_Top);
            this.Name = "Main";
            this.Text = "Suivi des opérations Maileva";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Shown += new System.EventHandler(this.Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.updateDisplay)).EndInit();
            this.Main_Fill_Panel.ResumeLayout(false);
            this.Main_Fill_Panel.PerformLayout();
            this.tlpParameters.ResumeLayout(false);
            this.tlpParameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteParameterRecipient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccParameterDateTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteParameterNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uccParameterDateFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvDownloadAndUpdateLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbStatusBar)).EndInit();
            this.usbStatusBar.ResumeLayout(false);
            this.usbStatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utmMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsMailevaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtsMaileva)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MailevaDataSet dtsMaileva;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmMain;
        private System.Windows.Forms.Panel Main_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Main_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccParameterDateFrom;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo uccParameterDateTo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteParameterNumber;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteParameterRecipient;
        private System.Windows.Forms.TableLayoutPanel tlpParameters;
        private Infragistics.Win.Misc.UltraDropDownButton uddbParameterNumber;
        private Infragistics.Win.Misc.UltraDropDownButton uddbParameterRecipient;
        private Infragistics.Win.Misc.UltraDropDownButton uddbParameterDate;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRequests;
        private System.Windows.Forms.BindingSource dtsMailevaBindingSource;
        private Infragistics.Win.UltraWinListView.UltraListView ulvDownloadAndUpdateLog;
        private System.Windows.Forms.SaveFileDialog sfdDownloadAndUpdateLog;
        private System.Windows.Forms.OpenFileDialog ofdDownloadAndUpdate;
        private Infragistics.Win.SupportDialogs.FilterUIProvider.UltraGridFilterUIProvider ugfProvider;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbStatusBar;
        private Infragistics.Win.UltraActivityIndicator.UltraActivityIndicator uaiQuerying;
        private Kjs.AppLife.Update.Controller.UpdateDisplay updateDisplay;
        private Kjs.AppLife.Update.Controller.UpdateController updateController;
    }
}
