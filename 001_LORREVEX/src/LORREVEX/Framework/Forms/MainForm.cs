namespace LORREVEX.Framework.Forms
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Concurrent;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Management;
    using System.Security.Principal;
    using System.Windows.Forms;

    using LORREVEX.Framework;
    using LORREVEX.Framework.Controls;
    using LORREVEX.Framework.Tools;
    using LORREVEX.Framework.WinFormsUI.Docking;

    using Microsoft.Win32;

    /// <summary>
    ///  Main
    /// </summary>
    public partial class MainForm : LORREVEXForm, IVirtualInterfaceDataAccessProvider
    {
        /// <summary>
        ///     Method to initialize the components of this form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(
                    typeof(MainForm));
            mainMenuStrip = new System.Windows.Forms.MenuStrip();
            projectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            loadWindowPositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            presetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            recentProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            noRecentProjectsAvailableToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.startSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.importFromOptionsXmlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            closeAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            localToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            remoteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            hideSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            resetSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            registerCOMServerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            fTDIDeviceListSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            fTDIDeviceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            eventsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            loggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            traceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            statusLightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolbarSeperatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            toolbarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            traceIoSignalsToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            traceIoSignalsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scriptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scriptEditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            layoutSpaceToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            addNewLogicDesignerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            layoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            deleteLogicDesignersToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            deleteLogicDesignersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stateMachineToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            stateMachineToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineOverviewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineGraphToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineOverviewToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineGraphToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineOverviewToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineGraphToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineOverviewToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineGraphToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineOverviewToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            stateMachineGraphToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.stateMachineToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.virtualInterfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            virtualInterfaceSelectorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            globalVariablesSpliterToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            globalVariablesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            scriptRunToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scriptStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            curveDisplaySplitterToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            curveDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            scriptCurveDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            filterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            scriptCurveDisplayImportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            gPIODevicesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            visualizationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportViewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            changeLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            clockSeparatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            clockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            generalHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            interfaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            reportProblemToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            reportProblemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveProjectDialog = new System.Windows.Forms.SaveFileDialog();
            this.openProjectDialog = new System.Windows.Forms.OpenFileDialog();
            this.dockPanel = new LORREVEX.Framework.WinFormsUI.Docking.DockPanel();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showMainMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mainFormBasePanel = new System.Windows.Forms.Panel();
            this.pleaseWaitPanel = new System.Windows.Forms.Panel();
            this.pleaseWaitLogoPictureBox = new System.Windows.Forms.PictureBox();
            this.pleaseWaitLabel = new System.Windows.Forms.Label();
            this.pleaseWaitTitleLabel = new System.Windows.Forms.Label();
            this.resizeTimer = new System.Windows.Forms.Timer(this.components);
            this.autoSaveTimer = new System.Windows.Forms.Timer(this.components);
            this.openAutoSaveFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.exportFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.importFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowLoggerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CreateProblemReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.ClearErrorToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mainMenuStrip.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.mainFormBasePanel.SuspendLayout();
            this.pleaseWaitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pleaseWaitLogoPictureBox)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();

            this.mainMenuStrip.Enabled = false;
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.projectToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.eventsToolStripMenuItem,
            this.scriptToolStripMenuItem,
            this.gPIODevicesToolStripMenuItem,
            this.visualizationToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(280, 24);
            this.mainMenuStrip.TabIndex = 3;
            this.mainMenuStrip.Text = "menuStrip1";
            this.mainMenuStrip.Visible = false;

            this.projectToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        this.saveToolStripMenuItem,
                        this.saveAsToolStripMenuItem,
                        this.loadToolStripMenuItem,
                        this.restoreToolStripMenuItem,
                        this.toolStripMenuItem3,
                        this.importToolStripMenuItem,
                        this.exportToolStripMenuItem,
                        this.toolStripMenuItem2,
                        this.loadWindowPositionToolStripMenuItem,
                        this.toolStripMenuItem16,
                        this.presetsToolStripMenuItem,
                        this.recentProjectsToolStripMenuItem,
                        this.toolStripSeparator4,
                        this.startSettingsToolStripMenuItem,
                        this.toolStripSeparator1,
                        this.importFromOptionsXmlToolStripMenuItem,
                        this.toolStripMenuItem4,
                        this.closeAllToolStripMenuItem,
                        this.toolStripMenuItem1,
                        this.localToolStripMenuItem,
                        this.remoteToolStripMenuItem,
                        this.toolStripMenuItem5,
                        this.hideToolStripMenuItem,
                        this.hideSpaceToolStripMenuItem,
                        this.exitToolStripMenuItem
                    });

            this.projectToolStripMenuItem.Name = "projectToolStripMenuItem";
            this.projectToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.projectToolStripMenuItem.Text = "Project";

            this.saveToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("saveToolStripMenuItem.Image");
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control;
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItemClick);

            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.saveAsToolStripMenuItem.Text = "Save as ...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.SaveAsToolStripMenuItemClick);

            this.loadToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("loadToolStripMenuItem.Image");
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.LoadToolStripMenuItemClick);

            this.restoreToolStripMenuItem.Image =
                (System.Drawing.Image)resources.GetObject("restoreToolStripMenuItem.Image");
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.restoreToolStripMenuItem.Text = "Restore";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.RestoreToolStripMenuItemClick);

            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(203, 6);

            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importToolStripMenuItem.Text = "Import";

            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.exportToolStripMenuItem.Text = "Export";

            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(203, 6);

            this.loadWindowPositionToolStripMenuItem.Image =
                (System.Drawing.Image)resources.GetObject("loadWindowPositionToolStripMenuItem.Image");
            this.loadWindowPositionToolStripMenuItem.Name = "loadWindowPositionToolStripMenuItem";
            this.loadWindowPositionToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.loadWindowPositionToolStripMenuItem.Text = "Import window positions";
            this.loadWindowPositionToolStripMenuItem.Click += new System.EventHandler(this.ImportToolStripMenuItemClick);

            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(203, 6);

            this.presetsToolStripMenuItem.Name = "presetsToolStripMenuItem";
            this.presetsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.presetsToolStripMenuItem.Text = "Presets";

            this.recentProjectsToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        this.noRecentProjectsAvailableToolStripLabel,
                        toolStripSeparator2,
                        this.clearListToolStripMenuItem
                    });
            this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
            this.recentProjectsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.recentProjectsToolStripMenuItem.Text = "Recent projects";

            this.noRecentProjectsAvailableToolStripLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.noRecentProjectsAvailableToolStripLabel.BackgroundImageLayout =
                System.Windows.Forms.ImageLayout.None;
            this.noRecentProjectsAvailableToolStripLabel.DisplayStyle =
                System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.noRecentProjectsAvailableToolStripLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noRecentProjectsAvailableToolStripLabel.ForeColor = System.Drawing.SystemColors.GrayText;
            this.noRecentProjectsAvailableToolStripLabel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.noRecentProjectsAvailableToolStripLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.noRecentProjectsAvailableToolStripLabel.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.noRecentProjectsAvailableToolStripLabel.Name = "noRecentProjectsAvailableToolStripLabel";
            this.noRecentProjectsAvailableToolStripLabel.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.noRecentProjectsAvailableToolStripLabel.Size = new System.Drawing.Size(159, 15);
            this.noRecentProjectsAvailableToolStripLabel.Text = "The project file list is empty.";
            this.noRecentProjectsAvailableToolStripLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.noRecentProjectsAvailableToolStripLabel.Visible = false;

            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(216, 6);

            this.clearListToolStripMenuItem.Enabled = false;
            this.clearListToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearListToolStripMenuItem.Image")));
            this.clearListToolStripMenuItem.Name = "clearListToolStripMenuItem";
            this.clearListToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.clearListToolStripMenuItem.Text = "Clear list";
            this.clearListToolStripMenuItem.Click += new System.EventHandler(this.clearListToolStripMenuItem_Click);

            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(203, 6);

            this.startSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startSettingsToolStripMenuItem.Image")));
            this.startSettingsToolStripMenuItem.Name = "startSettingsToolStripMenuItem";
            this.startSettingsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.startSettingsToolStripMenuItem.Text = "Start up options...";
            this.startSettingsToolStripMenuItem.Click += new System.EventHandler(this.startSettingsToolStripMenuItem_Click);

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(203, 6);

            this.importFromOptionsXmlToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importFromOptionsXmlToolStripMenuItem.Image")));
            this.importFromOptionsXmlToolStripMenuItem.Name = "importFromOptionsXmlToolStripMenuItem";
            this.importFromOptionsXmlToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.importFromOptionsXmlToolStripMenuItem.Text = "Import...";
            this.importFromOptionsXmlToolStripMenuItem.Click += new System.EventHandler(this.importFromOptionsXmlToolStripMenuItem_Click);

            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(203, 6);

            closeAllToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("closeAllToolStripMenuItem.Image");
            closeAllToolStripMenuItem.Name = "closeAllToolStripMenuItem";
            closeAllToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            closeAllToolStripMenuItem.Text = "Close all";
            closeAllToolStripMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItemClick);

            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(203, 6);

            localToolStripMenuItem.Name = "localToolStripMenuItem";
            localToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            localToolStripMenuItem.Text = "Local (unlock)";
            localToolStripMenuItem.Click += new System.EventHandler(this.LocalToolStripMenuItemClick);

            remoteToolStripMenuItem.Name = "remoteToolStripMenuItem";
            remoteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            remoteToolStripMenuItem.Text = "Remote (lock)";
            remoteToolStripMenuItem.Click += new System.EventHandler(this.RemoteToolStripMenuItemClick);

            toolStripMenuItem5.Name = "toolStripMenuItem5";
            toolStripMenuItem5.Size = new System.Drawing.Size(203, 6);

            hideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hideToolStripMenuItem.Image")));
            hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            hideToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            hideToolStripMenuItem.Text = "Hide";
            hideToolStripMenuItem.Click += new System.EventHandler(this.HideToolStripMenuItemClick);

            hideSpaceToolStripMenuItem.Name = "hideSpaceToolStripMenuItem";
            hideSpaceToolStripMenuItem.Size = new System.Drawing.Size(203, 6);

            exitToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("exitToolStripMenuItem.Image");
            exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            exitToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            exitToolStripMenuItem.Text = "Exit";
            exitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItemClick);
            setupToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        this.optionsToolStripMenuItem,
                        resetSpaceToolStripMenuItem,
                        resetToolStripMenuItem,
                        toolStripMenuItem7,
                        registerCOMServerToolStripMenuItem,
                        fTDIDeviceListSpaceToolStripMenuItem,
                        fTDIDeviceListToolStripMenuItem
                    });

            setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            setupToolStripMenuItem.Text = "Setup";

            this.optionsToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("optionsToolStripMenuItem.Image");
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.OptionsToolStripMenuItemClick);

            resetSpaceToolStripMenuItem.Name = "resetSpaceToolStripMenuItem";
            resetSpaceToolStripMenuItem.Size = new System.Drawing.Size(178, 6);

            resetToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("resetToolStripMenuItem.Image");
            resetToolStripMenuItem.Name = "resetToolStripMenuItem";
            resetToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            resetToolStripMenuItem.Text = "Reset / Reinit";
            resetToolStripMenuItem.Click += new System.EventHandler(this.ResetToolStripMenuItemClick);

            toolStripMenuItem7.Name = "toolStripMenuItem7";
            toolStripMenuItem7.Size = new System.Drawing.Size(178, 6);

            registerCOMServerToolStripMenuItem.Image =
                (System.Drawing.Image)resources.GetObject("registerCOMServerToolStripMenuItem.Image");
            registerCOMServerToolStripMenuItem.Name = "registerCOMServerToolStripMenuItem";
            registerCOMServerToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            registerCOMServerToolStripMenuItem.Text = "Register COM server";
            registerCOMServerToolStripMenuItem.Click += new System.EventHandler(this.RegisterComServerToolStripMenuItemClick);

            fTDIDeviceListSpaceToolStripMenuItem.Name = "fTDIDeviceListSpaceToolStripMenuItem";
            fTDIDeviceListSpaceToolStripMenuItem.Size = new System.Drawing.Size(178, 6);
            fTDIDeviceListSpaceToolStripMenuItem.Visible = false;

            fTDIDeviceListToolStripMenuItem.Enabled = false;
            fTDIDeviceListToolStripMenuItem.Name = "fTDIDeviceListToolStripMenuItem";
            fTDIDeviceListToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            fTDIDeviceListToolStripMenuItem.Text = "FTDI device list";
            fTDIDeviceListToolStripMenuItem.Visible = false;
            eventsToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        this.loggerToolStripMenuItem,
                        this.traceToolStripMenuItem,
                        this.statusLightToolStripMenuItem,
                        this.toolbarSeperatorToolStripMenuItem,
                        this.toolbarToolStripMenuItem,
                        this.traceIoSignalsToolStripSeparator,
                        this.traceIoSignalsToolStripMenuItem
                    });

            eventsToolStripMenuItem.Name = "eventsToolStripMenuItem";
            eventsToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            eventsToolStripMenuItem.Text = "Events";

            loggerToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("loggerToolStripMenuItem.Image");
            loggerToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            loggerToolStripMenuItem.Name = "loggerToolStripMenuItem";
            loggerToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            loggerToolStripMenuItem.Text = "Logger";

            traceToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("traceToolStripMenuItem.Image");
            traceToolStripMenuItem.Name = "traceToolStripMenuItem";
            traceToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            traceToolStripMenuItem.Text = "Trace";

            statusLightToolStripMenuItem.Name = "statusLightToolStripMenuItem";
            statusLightToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            statusLightToolStripMenuItem.Text = "Status light";

            toolbarSeperatorToolStripMenuItem.Name = "toolbarSeperatorToolStripMenuItem";
            toolbarSeperatorToolStripMenuItem.Size = new System.Drawing.Size(152, 6);
            toolbarSeperatorToolStripMenuItem.Visible = false;

            toolbarToolStripMenuItem.Enabled = false;
            toolbarToolStripMenuItem.Name = "toolbarToolStripMenuItem";
            toolbarToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            toolbarToolStripMenuItem.Text = "Toolbar";
            toolbarToolStripMenuItem.Visible = false;

            traceIoSignalsToolStripSeparator.Name = "traceIoSignalsToolStripSeparator";
            traceIoSignalsToolStripSeparator.Size = new System.Drawing.Size(152, 6);

            traceIoSignalsToolStripMenuItem.Name = "traceIoSignalsToolStripMenuItem";
            traceIoSignalsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            traceIoSignalsToolStripMenuItem.Text = "Trace IO signals";
            scriptToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        this.scriptEditorToolStripMenuItem,
                        layoutSpaceToolStripMenuItem,
                        this.addNewLogicDesignerToolStripMenuItem,
                        this.layoutToolStripMenuItem,
                        this.stateMachineToolStripSeparator1,
                        stateMachineToolStripMenuItem1,
                        stateMachineToolStripMenuItem2,
                        stateMachineToolStripMenuItem3,
                        stateMachineToolStripMenuItem4,
                        stateMachineToolStripMenuItem5,
                        this.stateMachineToolStripSeparator2,
                        this.virtualInterfaceToolStripMenuItem,
                        this.virtualInterfaceSelectorToolStripMenuItem,
                        this.globalVariablesSpliterToolStripMenuItem,
                        this.globalVariablesToolStripMenuItem,
                        toolStripMenuItem11,
                        this.scriptRunToolStripMenuItem,
                        this.scriptStopToolStripMenuItem,
                        this.curveDisplaySplitterToolStripMenuItem,
                        this.curveDisplayToolStripMenuItem
                    });
            scriptToolStripMenuItem.Name = "scriptToolStripMenuItem";
            scriptToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            scriptToolStripMenuItem.Text = "Script";

            this.scriptEditorToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("scriptEditorToolStripMenuItem.Image");
            this.scriptEditorToolStripMenuItem.Name = "scriptEditorToolStripMenuItem";
            this.scriptEditorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.scriptEditorToolStripMenuItem.Text = "Script editor";
            this.scriptEditorToolStripMenuItem.Click += new System.EventHandler(this.ScriptToolStripMenuItemClick);

            layoutSpaceToolStripMenuItem.Name = "layoutSpaceToolStripMenuItem";
            layoutSpaceToolStripMenuItem.Size = new System.Drawing.Size(198, 6);

            this.addNewLogicDesignerToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("addNewLogicDesignerToolStripMenuItem.Image");
            this.addNewLogicDesignerToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.addNewLogicDesignerToolStripMenuItem.Name = "addNewLogicDesignerToolStripMenuItem";
            this.addNewLogicDesignerToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.addNewLogicDesignerToolStripMenuItem.Text = "New LogicDesigner...";
            this.addNewLogicDesignerToolStripMenuItem.Visible = false;
            this.addNewLogicDesignerToolStripMenuItem.Click += new System.EventHandler(this.addNewLogicDesignerToolStripMenuItem_Click);

            this.layoutToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        this.deleteLogicDesignersToolStripSeparator,
                        this.deleteLogicDesignersToolStripMenuItem
                    });

            this.layoutToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("layoutToolStripMenuItem.Image");
            this.layoutToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.layoutToolStripMenuItem.Name = "layoutToolStripMenuItem";
            this.layoutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.layoutToolStripMenuItem.Text = "Logic designers";

            deleteLogicDesignersToolStripSeparator.Name = "deleteLogicDesignersToolStripSeparator";
            deleteLogicDesignersToolStripSeparator.Size = new System.Drawing.Size(171, 6);

            this.deleteLogicDesignersToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("deleteLogicDesignersToolStripMenuItem.Image");
            this.deleteLogicDesignersToolStripMenuItem.Margin = new System.Windows.Forms.Padding(0, 0, 20, 0);
            this.deleteLogicDesignersToolStripMenuItem.Name = "deleteLogicDesignersToolStripMenuItem";
            this.deleteLogicDesignersToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.deleteLogicDesignersToolStripMenuItem.Text = "Delete logic design";
            this.deleteLogicDesignersToolStripMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.deleteLogicDesignersToolStripMenuItem_DropDownItemClicked);

            this.stateMachineToolStripSeparator1.Name = "stateMachineToolStripSeparator1";
            this.stateMachineToolStripSeparator1.Size = new System.Drawing.Size(198, 6);
            this.stateMachineToolStripSeparator1.Visible = false;
            stateMachineToolStripMenuItem1.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        stateMachineOverviewToolStripMenuItem1,
                        stateMachineGraphToolStripMenuItem1
                    });

            stateMachineToolStripMenuItem1.Enabled = false;
            stateMachineToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("stateMachineToolStripMenuItem1.Image");
            stateMachineToolStripMenuItem1.Name = "stateMachineToolStripMenuItem1";
            stateMachineToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            stateMachineToolStripMenuItem1.Text = "State machine 1";
            stateMachineToolStripMenuItem1.Visible = false;

            stateMachineOverviewToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("stateMachineOverviewToolStripMenuItem1.Image");
            stateMachineOverviewToolStripMenuItem1.Name = "stateMachineOverviewToolStripMenuItem1";
            stateMachineOverviewToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            stateMachineOverviewToolStripMenuItem1.Text = "State machine overview";

            stateMachineGraphToolStripMenuItem1.Image = (System.Drawing.Image)resources.GetObject("stateMachineGraphToolStripMenuItem1.Image");
            stateMachineGraphToolStripMenuItem1.Name = "stateMachineGraphToolStripMenuItem1";
            stateMachineGraphToolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            stateMachineGraphToolStripMenuItem1.Text = "State machine graph";
            stateMachineToolStripMenuItem2.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        stateMachineOverviewToolStripMenuItem2,
                        stateMachineGraphToolStripMenuItem2
                    });
            stateMachineToolStripMenuItem2.Enabled = false;
            stateMachineToolStripMenuItem2.Image = (System.Drawing.Image)resources.GetObject("stateMachineToolStripMenuItem2.Image");
            stateMachineToolStripMenuItem2.Name = "stateMachineToolStripMenuItem2";
            stateMachineToolStripMenuItem2.Size = new System.Drawing.Size(201, 22);
            stateMachineToolStripMenuItem2.Text = "State machine 2";
            stateMachineToolStripMenuItem2.Visible = false;

            stateMachineOverviewToolStripMenuItem2.Image = (System.Drawing.Image)resources.GetObject("stateMachineOverviewToolStripMenuItem2.Image");
            stateMachineOverviewToolStripMenuItem2.Name = "stateMachineOverviewToolStripMenuItem2";
            stateMachineOverviewToolStripMenuItem2.Size = new System.Drawing.Size(199, 22);
            stateMachineOverviewToolStripMenuItem2.Text = "State machine overview";

            stateMachineGraphToolStripMenuItem2.Image = (System.Drawing.Image)resources.GetObject("stateMachineGraphToolStripMenuItem2.Image");
            stateMachineGraphToolStripMenuItem2.Name = "stateMachineGraphToolStripMenuItem2";
            stateMachineGraphToolStripMenuItem2.Size = new System.Drawing.Size(199, 22);
            stateMachineGraphToolStripMenuItem2.Text = "State machine graph";
            stateMachineToolStripMenuItem3.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        stateMachineOverviewToolStripMenuItem3,
                        stateMachineGraphToolStripMenuItem3
                    });
            stateMachineToolStripMenuItem3.Enabled = false;
            stateMachineToolStripMenuItem3.Image = (System.Drawing.Image)resources.GetObject("stateMachineToolStripMenuItem3.Image");
            stateMachineToolStripMenuItem3.Name = "stateMachineToolStripMenuItem3";
            stateMachineToolStripMenuItem3.Size = new System.Drawing.Size(201, 22);
            stateMachineToolStripMenuItem3.Text = "State machine 3";
            stateMachineToolStripMenuItem3.Visible = false;

            stateMachineOverviewToolStripMenuItem3.Image = (System.Drawing.Image)resources.GetObject("stateMachineOverviewToolStripMenuItem3.Image");
            stateMachineOverviewToolStripMenuItem3.Name = "stateMachineOverviewToolStripMenuItem3";
            stateMachineOverviewToolStripMenuItem3.Size = new System.Drawing.Size(199, 22);
            stateMachineOverviewToolStripMenuItem3.Text = "State machine overview";

            stateMachineGraphToolStripMenuItem3.Image = (System.Drawing.Image)resources.GetObject("stateMachineGraphToolStripMenuItem3.Image");
            stateMachineGraphToolStripMenuItem3.Name = "stateMachineGraphToolStripMenuItem3";
            stateMachineGraphToolStripMenuItem3.Size = new System.Drawing.Size(199, 22);
            stateMachineGraphToolStripMenuItem3.Text = "State machine graph";
            stateMachineToolStripMenuItem4.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        stateMachineOverviewToolStripMenuItem4,
                        stateMachineGraphToolStripMenuItem4
                    });
            stateMachineToolStripMenuItem4.Enabled = false;
            stateMachineToolStripMenuItem4.Image = (System.Drawing.Image)resources.GetObject("stateMachineToolStripMenuItem4.Image");
            stateMachineToolStripMenuItem4.Name = "stateMachineToolStripMenuItem4";
            stateMachineToolStripMenuItem4.Size = new System.Drawing.Size(201, 22);
            stateMachineToolStripMenuItem4.Text = "State machine 4";
            stateMachineToolStripMenuItem4.Visible = false;

            stateMachineOverviewToolStripMenuItem4.Image = (System.Drawing.Image)resources.GetObject("stateMachineOverviewToolStripMenuItem4.Image");
            stateMachineOverviewToolStripMenuItem4.Name = "stateMachineOverviewToolStripMenuItem4";
            stateMachineOverviewToolStripMenuItem4.Size = new System.Drawing.Size(199, 22);
            stateMachineOverviewToolStripMenuItem4.Text = "State machine overview";

            stateMachineGraphToolStripMenuItem4.Image = (System.Drawing.Image)resources.GetObject("stateMachineGraphToolStripMenuItem4.Image");
            stateMachineGraphToolStripMenuItem4.Name = "stateMachineGraphToolStripMenuItem4";
            stateMachineGraphToolStripMenuItem4.Size = new System.Drawing.Size(199, 22);
            stateMachineGraphToolStripMenuItem4.Text = "State machine graph";
            stateMachineToolStripMenuItem5.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        stateMachineOverviewToolStripMenuItem5,
                        stateMachineGraphToolStripMenuItem5
                    });
            stateMachineToolStripMenuItem5.Enabled = false;
            stateMachineToolStripMenuItem5.Image = (System.Drawing.Image)resources.GetObject("stateMachineToolStripMenuItem5.Image");
            stateMachineToolStripMenuItem5.Name = "stateMachineToolStripMenuItem5";
            stateMachineToolStripMenuItem5.Size = new System.Drawing.Size(201, 22);
            stateMachineToolStripMenuItem5.Text = "State machine 5";
            stateMachineToolStripMenuItem5.Visible = false;

            stateMachineOverviewToolStripMenuItem5.Image = (System.Drawing.Image)resources.GetObject("stateMachineOverviewToolStripMenuItem5.Image");
            stateMachineOverviewToolStripMenuItem5.Name = "stateMachineOverviewToolStripMenuItem5";
            stateMachineOverviewToolStripMenuItem5.Size = new System.Drawing.Size(199, 22);
            stateMachineOverviewToolStripMenuItem5.Text = "State machine overview";

            stateMachineGraphToolStripMenuItem5.Image = (System.Drawing.Image)resources.GetObject("stateMachineGraphToolStripMenuItem5.Image");
            stateMachineGraphToolStripMenuItem5.Name = "stateMachineGraphToolStripMenuItem5";
            stateMachineGraphToolStripMenuItem5.Size = new System.Drawing.Size(199, 22);
            stateMachineGraphToolStripMenuItem5.Text = "State machine graph";

            this.stateMachineToolStripSeparator2.Name = "stateMachineToolStripSeparator2";
            this.stateMachineToolStripSeparator2.Size = new System.Drawing.Size(198, 6);

            this.virtualInterfaceToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("virtualInterfaceToolStripMenuItem.Image");
            this.virtualInterfaceToolStripMenuItem.Name = "virtualInterfaceToolStripMenuItem";
            this.virtualInterfaceToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.virtualInterfaceToolStripMenuItem.Text = "Virtual interface";

            virtualInterfaceSelectorToolStripMenuItem.Image =
                (System.Drawing.Image)resources.GetObject("virtualInterfaceSelectorToolStripMenuItem.Image");
            virtualInterfaceSelectorToolStripMenuItem.Name = "virtualInterfaceSelectorToolStripMenuItem";
            virtualInterfaceSelectorToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            virtualInterfaceSelectorToolStripMenuItem.Text = "Virtual interface selector";
            virtualInterfaceSelectorToolStripMenuItem.Click += new System.EventHandler(this.virtualInterfaceSelectorToolStripMenuItem_Click);

            globalVariablesSpliterToolStripMenuItem.Name = "globalVariablesSpliterToolStripMenuItem";
            globalVariablesSpliterToolStripMenuItem.Size = new System.Drawing.Size(198, 6);
            globalVariablesSpliterToolStripMenuItem.Visible = false;

            globalVariablesToolStripMenuItem.Enabled = false;
            globalVariablesToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("globalVariablesToolStripMenuItem.Image");
            globalVariablesToolStripMenuItem.Name = "globalVariablesToolStripMenuItem";
            globalVariablesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            globalVariablesToolStripMenuItem.Text = "Global variables";
            globalVariablesToolStripMenuItem.Visible = false;

            toolStripMenuItem11.Name = "toolStripMenuItem11";
            toolStripMenuItem11.Size = new System.Drawing.Size(198, 6);

            scriptRunToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("scriptRunToolStripMenuItem.Image");
            scriptRunToolStripMenuItem.Name = "scriptRunToolStripMenuItem";
            scriptRunToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            scriptRunToolStripMenuItem.Text = "Run";
            scriptRunToolStripMenuItem.Click += new System.EventHandler(this.ScriptRunToolStripMenuItemClick);

            scriptStopToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("scriptStopToolStripMenuItem.Image");
            scriptStopToolStripMenuItem.Name = "scriptStopToolStripMenuItem";
            scriptStopToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            scriptStopToolStripMenuItem.Text = "Stop";
            scriptStopToolStripMenuItem.Click += new System.EventHandler(this.ScriptStopToolStripMenuItemClick);

            curveDisplaySplitterToolStripMenuItem.Name = "curveDisplaySplitterToolStripMenuItem";
            curveDisplaySplitterToolStripMenuItem.Size = new System.Drawing.Size(198, 6);
            curveDisplayToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        scriptCurveDisplayToolStripMenuItem,
                        filterToolStripMenuItem,
                        toolStripMenuItem9,
                        scriptCurveDisplayImportToolStripMenuItem
                    });
            curveDisplayToolStripMenuItem.Name = "curveDisplayToolStripMenuItem";
            curveDisplayToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            curveDisplayToolStripMenuItem.Text = "Curve display";
            scriptCurveDisplayToolStripMenuItem.Name = "scriptCurveDisplayToolStripMenuItem";
            scriptCurveDisplayToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            scriptCurveDisplayToolStripMenuItem.Text = "Script curve display";
            filterToolStripMenuItem.Name = "filterToolStripMenuItem";
            filterToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            filterToolStripMenuItem.Text = "Filter";

            toolStripMenuItem9.Name = "toolStripMenuItem9";
            toolStripMenuItem9.Size = new System.Drawing.Size(173, 6);

            scriptCurveDisplayImportToolStripMenuItem.Name = "scriptCurveDisplayImportToolStripMenuItem";
            scriptCurveDisplayImportToolStripMenuItem.Size = new System.Drawing.Size(176, 22);
            scriptCurveDisplayImportToolStripMenuItem.Text = "Import";
            scriptCurveDisplayImportToolStripMenuItem.Click += new System.EventHandler(this.ScriptCurveDisplayImportToolStripMenuItemClick);

            gPIODevicesToolStripMenuItem.Name = "gPIODevicesToolStripMenuItem";
            gPIODevicesToolStripMenuItem.Size = new System.Drawing.Size(88, 20);
            gPIODevicesToolStripMenuItem.Text = "GPIO devices";

            visualizationToolStripMenuItem.Name = "visualizationToolStripMenuItem";
            visualizationToolStripMenuItem.Size = new System.Drawing.Size(85, 20);
            visualizationToolStripMenuItem.Text = "Visualization";

            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            toolsToolStripMenuItem.Text = "Tools";

            reportToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[] { reportViewToolStripMenuItem });
            reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            reportToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            reportToolStripMenuItem.Text = "Report";

            reportViewToolStripMenuItem.Name = "reportViewToolStripMenuItem";
            reportViewToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            reportViewToolStripMenuItem.Text = "Report view";

            infoToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        aboutToolStripMenuItem,
                        changeLogToolStripMenuItem,
                        clockSeparatorToolStripMenuItem,
                        clockToolStripMenuItem
                    });
            infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            infoToolStripMenuItem.Text = "Info";

            aboutToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("aboutToolStripMenuItem.Image");
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            aboutToolStripMenuItem.Text = "About";
            aboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItemClick);

            changeLogToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("changeLogToolStripMenuItem.Image");
            changeLogToolStripMenuItem.Name = "changeLogToolStripMenuItem";
            changeLogToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            changeLogToolStripMenuItem.Text = "Change log";
            changeLogToolStripMenuItem.Click += new System.EventHandler(this.ChangeLogToolStripMenuItemClick);

            clockSeparatorToolStripMenuItem.Name = "clockSeparatorToolStripMenuItem";
            clockSeparatorToolStripMenuItem.Size = new System.Drawing.Size(132, 6);

            clockToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("clockToolStripMenuItem.Image");
            clockToolStripMenuItem.Name = "clockToolStripMenuItem";
            clockToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            clockToolStripMenuItem.Text = "Clock";

            helpToolStripMenuItem.DropDownItems.AddRange(
                new System.Windows.Forms.ToolStripItem[]
                    {
                        generalHelpToolStripMenuItem,
                        contentToolStripMenuItem,
                        interfaceToolStripMenuItem,
                        this.reportProblemToolStripSeparator,
                        this.reportProblemToolStripMenuItem
                    });
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            helpToolStripMenuItem.Text = "Help";

            this.generalHelpToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("generalHelpToolStripMenuItem.Image");
            this.generalHelpToolStripMenuItem.Name = "generalHelpToolStripMenuItem";
            this.generalHelpToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.generalHelpToolStripMenuItem.Text = "General help";
            this.generalHelpToolStripMenuItem.Click += new System.EventHandler(this.GeneralHelpToolStripMenuItemClick);

            this.contentToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("contentToolStripMenuItem.Image");
            this.contentToolStripMenuItem.Name = "contentToolStripMenuItem";
            this.contentToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.contentToolStripMenuItem.Text = "Help";
            this.contentToolStripMenuItem.Click += new System.EventHandler(this.ContentToolStripMenuItemClick);

            this.interfaceToolStripMenuItem.Name = "interfaceToolStripMenuItem";
            this.interfaceToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.interfaceToolStripMenuItem.Text = "Interface";

            this.reportProblemToolStripSeparator.Name = "reportProblemToolStripSeparator";
            this.reportProblemToolStripSeparator.Size = new System.Drawing.Size(163, 6);
            this.reportProblemToolStripMenuItem.Image = (System.Drawing.Image)resources.GetObject("reportProblemToolStripMenuItem.Image");
            this.reportProblemToolStripMenuItem.Name = "reportProblemToolStripMenuItem";
            this.reportProblemToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.reportProblemToolStripMenuItem.Text = "Report a problem";
            this.reportProblemToolStripMenuItem.Click += new System.EventHandler(this.reportProblemToolStripMenuItem_Click);
            // 
            // saveProjectDialog
            // 
            this.saveProjectDialog.DefaultExt = "xml";
            this.saveProjectDialog.Filter = "Project(*.xml)|*.xml";
            this.saveProjectDialog.Title = "Save project";
            // 
            // openProjectDialog
            // 
            this.openProjectDialog.DefaultExt = "xml";
            this.openProjectDialog.Filter = "Project(*.xml)|*.xml";
            this.openProjectDialog.Title = "Load project";
            // 
            // dockPanel
            // 
            this.dockPanel.ActiveAutoHideContent = null;
            this.dockPanel.DefaultFloatWindowSize = new System.Drawing.Size(400, 400);
            this.dockPanel.DocumentStyle = DocumentStyle.DockingWindow;
            this.dockPanel.Location = new System.Drawing.Point(0, 0);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(276, 239);
            this.dockPanel.TabIndex = 2;
            this.dockPanel.Visible = false;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 5000;
            this.timer.Tick += new System.EventHandler(this.TimerTick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showMainMenuToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(168, 26);
            // 
            // showMainMenuToolStripMenuItem
            // 
            this.showMainMenuToolStripMenuItem.Checked = true;
            this.showMainMenuToolStripMenuItem.CheckOnClick = true;
            this.showMainMenuToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showMainMenuToolStripMenuItem.Name = "showMainMenuToolStripMenuItem";
            this.showMainMenuToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.showMainMenuToolStripMenuItem.Text = "Show main menu";
            this.showMainMenuToolStripMenuItem.Click += new System.EventHandler(this.ShowMainMenuToolStripMenuItemClick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon.Icon");
            this.notifyIcon.Click += new System.EventHandler(this.NotifyIconClick);
            // 
            // mainFormBasePanel
            // 
            this.mainFormBasePanel.BackColor = System.Drawing.Color.White;
            this.mainFormBasePanel.Controls.Add(this.pleaseWaitPanel);
            this.mainFormBasePanel.Controls.Add(this.dockPanel);
            this.mainFormBasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainFormBasePanel.Location = new System.Drawing.Point(0, 24);
            this.mainFormBasePanel.Name = "mainFormBasePanel";
            this.mainFormBasePanel.Size = new System.Drawing.Size(280, 262);
            this.mainFormBasePanel.TabIndex = 6;
            this.mainFormBasePanel.Resize += new System.EventHandler(this.MainFormResize);
            // 
            // pleaseWaitPanel
            // 
            this.pleaseWaitPanel.BackColor = System.Drawing.Color.White;
            this.pleaseWaitPanel.Controls.Add(this.pleaseWaitLogoPictureBox);
            this.pleaseWaitPanel.Controls.Add(this.pleaseWaitLabel);
            this.pleaseWaitPanel.Controls.Add(this.pleaseWaitTitleLabel);
            this.pleaseWaitPanel.Location = new System.Drawing.Point(0, 0);
            this.pleaseWaitPanel.Name = "pleaseWaitPanel";
            this.pleaseWaitPanel.Size = new System.Drawing.Size(280, 286);
            this.pleaseWaitPanel.TabIndex = 7;
            // 
            // pleaseWaitLogoPictureBox
            // 
            this.pleaseWaitLogoPictureBox.BackColor = System.Drawing.Color.White;
            this.pleaseWaitLogoPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pleaseWaitLogoPictureBox.Location = new System.Drawing.Point(0, 56);
            this.pleaseWaitLogoPictureBox.Name = "pleaseWaitLogoPictureBox";
            this.pleaseWaitLogoPictureBox.Size = new System.Drawing.Size(280, 210);
            this.pleaseWaitLogoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pleaseWaitLogoPictureBox.TabIndex = 17;
            this.pleaseWaitLogoPictureBox.TabStop = false;
            // 
            // pleaseWaitLabel
            // 
            this.pleaseWaitLabel.BackColor = System.Drawing.Color.White;
            this.pleaseWaitLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pleaseWaitLabel.Font = new System.Drawing.Font("Arial Narrow", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pleaseWaitLabel.Location = new System.Drawing.Point(0, 266);
            this.pleaseWaitLabel.Name = "pleaseWaitLabel";
            this.pleaseWaitLabel.Size = new System.Drawing.Size(280, 20);
            this.pleaseWaitLabel.TabIndex = 16;
            this.pleaseWaitLabel.Text = "please wait...";
            this.pleaseWaitLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pleaseWaitTitleLabel
            // 
            this.pleaseWaitTitleLabel.BackColor = System.Drawing.Color.White;
            this.pleaseWaitTitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.pleaseWaitTitleLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pleaseWaitTitleLabel.Location = new System.Drawing.Point(0, 0);
            this.pleaseWaitTitleLabel.Name = "pleaseWaitTitleLabel";
            this.pleaseWaitTitleLabel.Size = new System.Drawing.Size(280, 56);
            this.pleaseWaitTitleLabel.TabIndex = 15;
            this.pleaseWaitTitleLabel.Text = "Initializing";
            this.pleaseWaitTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // resizeTimer
            // 
            this.resizeTimer.Enabled = true;
            this.resizeTimer.Interval = 50;
            this.resizeTimer.Tick += new System.EventHandler(this.ResizeTimerTick);
            // 
            // autoSaveTimer
            // 
            this.autoSaveTimer.Enabled = true;
            this.autoSaveTimer.Interval = 300000;
            this.autoSaveTimer.Tick += new System.EventHandler(this.AutoSaveTimerTick);
            // 
            // openAutoSaveFileDialog
            // 
            this.openAutoSaveFileDialog.DefaultExt = "xml";
            this.openAutoSaveFileDialog.Filter = "Project(*.xml)|*.xml";
            this.openAutoSaveFileDialog.Title = "Load project";
            // 
            // exportFileDialog
            // 
            this.exportFileDialog.DefaultExt = "xml";
            this.exportFileDialog.Filter = "Options(*.xml)|*.xml";
            this.exportFileDialog.Title = "Export";
            // 
            // importFileDialog
            // 
            this.importFileDialog.DefaultExt = "xml";
            this.importFileDialog.Filter = "Options(*.xml)|*.xml";
            this.importFileDialog.Title = "Import options";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AutoSize = false;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(221, 17);
            this.toolStripStatusLabel.Spring = true;
            this.toolStripStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSplitButton
            // 
            this.toolStripSplitButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem,
            this.CopyToClipboardToolStripMenuItem,
            this.ShowLoggerToolStripMenuItem,
            this.CreateProblemReportToolStripMenuItem});
            this.toolStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton.Margin = new System.Windows.Forms.Padding(0);
            this.toolStripSplitButton.Name = "toolStripSplitButton";
            this.toolStripSplitButton.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripSplitButton.Size = new System.Drawing.Size(16, 22);
            this.toolStripSplitButton.DropDownOpening += new System.EventHandler(this.toolStripSplitButton_DropDownOpening);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("clearToolStripMenuItem.Image")));
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.ClearToolStripMenuItemClick);
            // 
            // CopyToClipboardToolStripMenuItem
            // 
            this.CopyToClipboardToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CopyToClipboardToolStripMenuItem.Image")));
            this.CopyToClipboardToolStripMenuItem.Name = "CopyToClipboardToolStripMenuItem";
            this.CopyToClipboardToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.CopyToClipboardToolStripMenuItem.Text = "Copy to clipboard";
            this.CopyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.CopyToClipboardToolStripMenuItem_Click);
            // 
            // ShowLoggerToolStripMenuItem
            // 
            this.ShowLoggerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ShowLoggerToolStripMenuItem.Image")));
            this.ShowLoggerToolStripMenuItem.Name = "ShowLoggerToolStripMenuItem";
            this.ShowLoggerToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.ShowLoggerToolStripMenuItem.Text = "Logger";
            this.ShowLoggerToolStripMenuItem.Click += new System.EventHandler(this.ShowLoggerToolStripMenuItem_Click);
            // 
            // CreateProblemReportToolStripMenuItem
            // 
            this.CreateProblemReportToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("CreateProblemReportToolStripMenuItem.Image")));
            this.CreateProblemReportToolStripMenuItem.Name = "CreateProblemReportToolStripMenuItem";
            this.CreateProblemReportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.CreateProblemReportToolStripMenuItem.Text = "Report a problem";
            this.CreateProblemReportToolStripMenuItem.Click += new System.EventHandler(this.reportProblemToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.ClearErrorToolStripButton,
            this.toolStripSplitButton});
            this.statusStrip.Location = new System.Drawing.Point(0, 264);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(280, 22);
            this.statusStrip.TabIndex = 4;
            this.statusStrip.Text = "statusStrip1";
            this.statusStrip.Visible = false;
            // 
            // ClearErrorToolStripButton
            // 
            this.ClearErrorToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.ClearErrorToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ClearErrorToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("ClearErrorToolStripButton.Image")));
            this.ClearErrorToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ClearErrorToolStripButton.Margin = new System.Windows.Forms.Padding(0);
            this.ClearErrorToolStripButton.Name = "ClearErrorToolStripButton";
            this.ClearErrorToolStripButton.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.ClearErrorToolStripButton.Size = new System.Drawing.Size(28, 22);
            this.ClearErrorToolStripButton.Text = "Clear";
            this.ClearErrorToolStripButton.ToolTipText = "Clear";
            this.ClearErrorToolStripButton.Click += new System.EventHandler(this.ClearToolStripMenuItemClick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 286);
            this.ContextMenuStrip = this.contextMenuStrip;
            this.Controls.Add(this.mainFormBasePanel);
            this.Controls.Add(this.mainMenuStrip);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFormFormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormFormClosed);
            this.Shown += new System.EventHandler(this.MainFormShown);
            this.ResizeBegin += new System.EventHandler(this.MainFormResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.MainFormResizeEnd);
            this.Resize += new System.EventHandler(this.MainFormResize);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.mainFormBasePanel.ResumeLayout(false);
            this.pleaseWaitPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pleaseWaitLogoPictureBox)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    
        #region designer fields

        private System.ComponentModel.IContainer components;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem projectToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripMenuItem saveAsToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem restoreToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem importToolStripMenuItem;
        private ToolStripMenuItem exportToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem loadWindowPositionToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem16;
        private ToolStripMenuItem presetsToolStripMenuItem;
        private ToolStripMenuItem recentProjectsToolStripMenuItem;
        private ToolStripLabel noRecentProjectsAvailableToolStripLabel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem clearListToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem startSettingsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem importFromOptionsXmlToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem closeAllToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem localToolStripMenuItem;
        private ToolStripMenuItem remoteToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem5;
        private ToolStripMenuItem hideToolStripMenuItem;
        private ToolStripSeparator hideSpaceToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem setupToolStripMenuItem;
        private ToolStripMenuItem optionsToolStripMenuItem;
        private ToolStripSeparator resetSpaceToolStripMenuItem;
        private ToolStripMenuItem resetToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem registerCOMServerToolStripMenuItem;
        private ToolStripSeparator fTDIDeviceListSpaceToolStripMenuItem;
        private ToolStripMenuItem fTDIDeviceListToolStripMenuItem;
        private ToolStripMenuItem eventsToolStripMenuItem;
        private ToolStripMenuItem loggerToolStripMenuItem;
        private ToolStripMenuItem traceToolStripMenuItem;
        private ToolStripMenuItem statusLightToolStripMenuItem;
        private ToolStripSeparator toolbarSeperatorToolStripMenuItem;
        private ToolStripMenuItem toolbarToolStripMenuItem;
        private ToolStripSeparator traceIoSignalsToolStripSeparator;
        private ToolStripMenuItem traceIoSignalsToolStripMenuItem;
        private ToolStripMenuItem scriptToolStripMenuItem;
        private ToolStripMenuItem scriptEditorToolStripMenuItem;
        private ToolStripSeparator layoutSpaceToolStripMenuItem;
        private ToolStripMenuItem addNewLogicDesignerToolStripMenuItem;
        private ToolStripMenuItem layoutToolStripMenuItem;
        private ToolStripSeparator deleteLogicDesignersToolStripSeparator;
        private ToolStripMenuItem deleteLogicDesignersToolStripMenuItem;
        private ToolStripSeparator stateMachineToolStripSeparator1;
        private ToolStripMenuItem stateMachineToolStripMenuItem1;
        private ToolStripMenuItem stateMachineOverviewToolStripMenuItem1;
        private ToolStripMenuItem stateMachineGraphToolStripMenuItem1;
        private ToolStripMenuItem stateMachineToolStripMenuItem2;
        private ToolStripMenuItem stateMachineOverviewToolStripMenuItem2;
        private ToolStripMenuItem stateMachineGraphToolStripMenuItem2;
        private ToolStripMenuItem stateMachineToolStripMenuItem3;
        private ToolStripMenuItem stateMachineOverviewToolStripMenuItem3;
        private ToolStripMenuItem stateMachineGraphToolStripMenuItem3;
        private ToolStripMenuItem stateMachineToolStripMenuItem4;
        private ToolStripMenuItem stateMachineOverviewToolStripMenuItem4;
        private ToolStripMenuItem stateMachineGraphToolStripMenuItem4;
        private ToolStripMenuItem stateMachineToolStripMenuItem5;
        private ToolStripMenuItem stateMachineOverviewToolStripMenuItem5;
        private ToolStripMenuItem stateMachineGraphToolStripMenuItem5;
        private ToolStripSeparator stateMachineToolStripSeparator2;
        private ToolStripMenuItem virtualInterfaceToolStripMenuItem;
        private ToolStripMenuItem virtualInterfaceSelectorToolStripMenuItem;
        private ToolStripSeparator globalVariablesSpliterToolStripMenuItem;
        private ToolStripMenuItem globalVariablesToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem11;
        private ToolStripMenuItem scriptRunToolStripMenuItem;
        private ToolStripMenuItem scriptStopToolStripMenuItem;
        private ToolStripSeparator curveDisplaySplitterToolStripMenuItem;
        private ToolStripMenuItem curveDisplayToolStripMenuItem;
        private ToolStripMenuItem scriptCurveDisplayToolStripMenuItem;
        private ToolStripMenuItem filterToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem scriptCurveDisplayImportToolStripMenuItem;
        private ToolStripMenuItem gPIODevicesToolStripMenuItem;
        private ToolStripMenuItem visualizationToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem reportToolStripMenuItem;
        private ToolStripMenuItem reportViewToolStripMenuItem;
        private ToolStripMenuItem infoToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem changeLogToolStripMenuItem;
        private ToolStripSeparator clockSeparatorToolStripMenuItem;
        private ToolStripMenuItem clockToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem generalHelpToolStripMenuItem;
        private ToolStripMenuItem contentToolStripMenuItem;
        private ToolStripMenuItem interfaceToolStripMenuItem;
        private ToolStripSeparator reportProblemToolStripSeparator;
        private ToolStripMenuItem reportProblemToolStripMenuItem;
        private SaveFileDialog saveProjectDialog;
        private OpenFileDialog openProjectDialog;
        private LORREVEX.Framework.WinFormsUI.Docking.DockPanel dockPanel;
        private Timer timer;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem showMainMenuToolStripMenuItem;
        private NotifyIcon notifyIcon;
        private Panel mainFormBasePanel;
        private Panel pleaseWaitPanel;
        private PictureBox pleaseWaitLogoPictureBox;
        private Label pleaseWaitLabel;
        private Label pleaseWaitTitleLabel;
        private Timer resizeTimer;
        private Timer autoSaveTimer;
        private OpenFileDialog openAutoSaveFileDialog;
        private SaveFileDialog exportFileDialog;
        private OpenFileDialog importFileDialog;
        private ToolStripStatusLabel toolStripStatusLabel;
        private ToolStripSplitButton toolStripSplitButton;
        private ToolStripMenuItem clearToolStripMenuItem;
        private ToolStripMenuItem CopyToClipboardToolStripMenuItem;
        private ToolStripMenuItem ShowLoggerToolStripMenuItem;
        private ToolStripMenuItem CreateProblemReportToolStripMenuItem;
        private StatusStrip statusStrip;
        private ToolStripButton ClearErrorToolStripButton;
        #endregion designer fields
    }
}
