namespace DorleMex.TelviVex.Controller
{
    partial class MainForm
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startTransmissionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startReceptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopTransmissionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopReceptionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.actionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.transmissionMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.startServiceDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.startTransmissionServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startReceptionServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopServiceDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.stopTransmissionServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopReceptionServiceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.previousMonthButton = new System.Windows.Forms.ToolStripButton();
            this.nextMonthButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.transmissionServiceStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.transmissionServiceStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.receptionServiceStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.receptionServiceStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.currentMonthLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.currentMonth = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControlLogs = new System.Windows.Forms.TabControl();
            this.tabPageSystem = new System.Windows.Forms.TabPage();
            this.systemLogGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.systemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.systemActivityLogDataSet = new DorleMex.TelviVex.Core.Log.SystemActivityLogDataSet();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.transmissionLogGridView = new System.Windows.Forms.DataGridView();
            this.statusIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eventIdDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transactionIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.transmissionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.transmissionActivityLogDataSet = new DorleMex.TelviVex.Core.Log.TransmissionActivityLogDataSet();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.receptionLogGridView = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.receptionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.receptionActivityLogDataSet = new DorleMex.TelviVex.Core.Log.ReceptionActivityLogDataSet();
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tabControlLogs.SuspendLayout();
            this.tabPageSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.systemLogGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemActivityLogDataSet)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transmissionLogGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transmissionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transmissionActivityLogDataSet)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.receptionLogGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receptionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receptionActivityLogDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.viewMenuItem,
            this.toolsMenuItem,
            this.actionsMenuItem,
            this.helpMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(819, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startMenuItem,
            this.stopMenuItem,
            this.toolStripMenuItem2,
            this.closeMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Size = new System.Drawing.Size(50, 20);
            this.fileMenuItem.Text = "&Fichier";
            // 
            // startMenuItem
            // 
            this.startMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startTransmissionMenuItem,
            this.startReceptionMenuItem});
            this.startMenuItem.Name = "startMenuItem";
            this.startMenuItem.Size = new System.Drawing.Size(142, 22);
            this.startMenuItem.Text = "&Démarrer...";
            // 
            // startTransmissionMenuItem
            // 
            this.startTransmissionMenuItem.Name = "startTransmissionMenuItem";
            this.startTransmissionMenuItem.Size = new System.Drawing.Size(217, 22);
            this.startTransmissionMenuItem.Text = "&Transmission des patients";
            this.startTransmissionMenuItem.Click += new System.EventHandler(this.startTransmissionMenuItem_Click);
            // 
            // startReceptionMenuItem
            // 
            this.startReceptionMenuItem.Name = "startReceptionMenuItem";
            this.startReceptionMenuItem.Size = new System.Drawing.Size(217, 22);
            this.startReceptionMenuItem.Text = "&Réception des prescriptions";
            this.startReceptionMenuItem.Visible = false;
            // 
            // stopMenuItem
            // 
            this.stopMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopTransmissionMenuItem,
            this.stopReceptionMenuItem});
            this.stopMenuItem.Name = "stopMenuItem";
            this.stopMenuItem.Size = new System.Drawing.Size(142, 22);
            this.stopMenuItem.Text = "&Arrêter...";
            // 
            // stopTransmissionMenuItem
            // 
            this.stopTransmissionMenuItem.Name = "stopTransmissionMenuItem";
            this.stopTransmissionMenuItem.Size = new System.Drawing.Size(217, 22);
            this.stopTransmissionMenuItem.Text = "&Transmission des patients";
            this.stopTransmissionMenuItem.Click += new System.EventHandler(this.stopTransmissionMenuItem_Click);
            // 
            // stopReceptionMenuItem
            // 
            this.stopReceptionMenuItem.Name = "stopReceptionMenuItem";
            this.stopReceptionMenuItem.Size = new System.Drawing.Size(217, 22);
            this.stopReceptionMenuItem.Text = "&Réception des prescriptions";
            this.stopReceptionMenuItem.Visible = false;
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(139, 6);
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Size = new System.Drawing.Size(142, 22);
            this.closeMenuItem.Text = "&Quitter";
            this.closeMenuItem.Click += new System.EventHandler(this.closeMenuItem_Click);
            // 
            // viewMenuItem
            // 
            this.viewMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshMenuItem});
            this.viewMenuItem.Name = "viewMenuItem";
            this.viewMenuItem.Size = new System.Drawing.Size(65, 20);
            this.viewMenuItem.Text = "&Affichage";
            // 
            // refreshMenuItem
            // 
            this.refreshMenuItem.Name = "refreshMenuItem";
            this.refreshMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshMenuItem.Size = new System.Drawing.Size(151, 22);
            this.refreshMenuItem.Text = "&Actualiser";
            this.refreshMenuItem.Click += new System.EventHandler(this.refreshMenuItem_Click);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsMenuItem});
            this.toolsMenuItem.Name = "toolsMenuItem";
            this.toolsMenuItem.Size = new System.Drawing.Size(46, 20);
            this.toolsMenuItem.Text = "&Outils";
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new System.Drawing.Size(134, 22);
            this.optionsMenuItem.Text = "&Options...";
            this.optionsMenuItem.Click += new System.EventHandler(this.optionsMenuItem_Click);
            // 
            // actionsMenuItem
            // 
            this.actionsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transmissionMenuItem});
            this.actionsMenuItem.Name = "actionsMenuItem";
            this.actionsMenuItem.Size = new System.Drawing.Size(54, 20);
            this.actionsMenuItem.Text = "A&ctions";
            // 
            // transmissionMenuItem
            // 
            this.transmissionMenuItem.Name = "transmissionMenuItem";
            this.transmissionMenuItem.Size = new System.Drawing.Size(202, 22);
            this.transmissionMenuItem.Text = "&Transmettre les patients";
            this.transmissionMenuItem.Click += new System.EventHandler(this.transmissionMenuItem_Click);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(24, 20);
            this.helpMenuItem.Text = "?";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(240, 22);
            this.aboutMenuItem.Text = "À &propos de Interface TelviVex";
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startServiceDownButton,
            this.stopServiceDownButton,
            this.refreshButton,
            this.toolStripSeparator1,
            this.previousMonthButton,
            this.nextMonthButton});
            this.toolStrip.Location = new System.Drawing.Point(0, 24);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(819, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // startServiceDownButton
            // 
            this.startServiceDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startTransmissionServiceMenuItem,
            this.startReceptionServiceMenuItem});
            this.startServiceDownButton.Image = global::DorleMex.TelviVex.Controller.Properties.Resources.media_play_green;
            this.startServiceDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.startServiceDownButton.Name = "startServiceDownButton";
            this.startServiceDownButton.Size = new System.Drawing.Size(81, 22);
            this.startServiceDownButton.Text = "Démarrer";
            // 
            // startTransmissionServiceMenuItem
            // 
            this.startTransmissionServiceMenuItem.Name = "startTransmissionServiceMenuItem";
            this.startTransmissionServiceMenuItem.Size = new System.Drawing.Size(197, 22);
            this.startTransmissionServiceMenuItem.Text = "Service de transmission";
            this.startTransmissionServiceMenuItem.Click += new System.EventHandler(this.startTransmissionServiceMenuItem_Click);
            // 
            // startReceptionServiceMenuItem
            // 
            this.startReceptionServiceMenuItem.Name = "startReceptionServiceMenuItem";
            this.startReceptionServiceMenuItem.Size = new System.Drawing.Size(197, 22);
            this.startReceptionServiceMenuItem.Text = "Service de réception";
            this.startReceptionServiceMenuItem.Visible = false;
            this.startReceptionServiceMenuItem.Click += new System.EventHandler(this.startReceptionServiceMenuItem_Click);
            // 
            // stopServiceDownButton
            // 
            this.stopServiceDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stopTransmissionServiceMenuItem,
            this.stopReceptionServiceMenuItem});
            this.stopServiceDownButton.Image = global::DorleMex.TelviVex.Controller.Properties.Resources.media_stop_red;
            this.stopServiceDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.stopServiceDownButton.Name = "stopServiceDownButton";
            this.stopServiceDownButton.Size = new System.Drawing.Size(71, 22);
            this.stopServiceDownButton.Text = "Arrêter";
            // 
            // stopTransmissionServiceMenuItem
            // 
            this.stopTransmissionServiceMenuItem.Name = "stopTransmissionServiceMenuItem";
            this.stopTransmissionServiceMenuItem.Size = new System.Drawing.Size(197, 22);
            this.stopTransmissionServiceMenuItem.Text = "Service de transmission";
            this.stopTransmissionServiceMenuItem.Click += new System.EventHandler(this.stopTransmissionServiceMenuItem_Click);
            // 
            // stopReceptionServiceMenuItem
            // 
            this.stopReceptionServiceMenuItem.Name = "stopReceptionServiceMenuItem";
            this.stopReceptionServiceMenuItem.Size = new System.Drawing.Size(197, 22);
            this.stopReceptionServiceMenuItem.Text = "Service de réception";
            this.stopReceptionServiceMenuItem.Visible = false;
            this.stopReceptionServiceMenuItem.Click += new System.EventHandler(this.stopReceptionServiceMenuItem_Click);
            // 
            // refreshButton
            // 
            this.refreshButton.Image = global::DorleMex.TelviVex.Controller.Properties.Resources.refresh;
            this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.refreshButton.Name = "refreshButton";
            this.refreshButton.Size = new System.Drawing.Size(74, 22);
            this.refreshButton.Text = "Actualiser";
            this.refreshButton.Click += new System.EventHandler(this.refreshButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // previousMonthButton
            // 
            this.previousMonthButton.Image = global::DorleMex.TelviVex.Controller.Properties.Resources.calendar_up;
            this.previousMonthButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.previousMonthButton.Name = "previousMonthButton";
            this.previousMonthButton.Size = new System.Drawing.Size(76, 22);
            this.previousMonthButton.Text = "Précédent";
            this.previousMonthButton.Click += new System.EventHandler(this.previousMonthButton_Click);
            // 
            // nextMonthButton
            // 
            this.nextMonthButton.Image = global::DorleMex.TelviVex.Controller.Properties.Resources.calendar_down;
            this.nextMonthButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.nextMonthButton.Name = "nextMonthButton";
            this.nextMonthButton.Size = new System.Drawing.Size(63, 22);
            this.nextMonthButton.Text = "Suivant";
            this.nextMonthButton.Click += new System.EventHandler(this.nextMonthButton_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.transmissionServiceStatusLabel,
            this.transmissionServiceStatus,
            this.receptionServiceStatusLabel,
            this.receptionServiceStatus,
            this.currentMonthLabel,
            this.currentMonth});
            this.statusStrip.Location = new System.Drawing.Point(0, 542);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(819, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip";
            // 
            // transmissionServiceStatusLabel
            // 
            this.transmissionServiceStatusLabel.Name = "transmissionServiceStatusLabel";
            this.transmissionServiceStatusLabel.Size = new System.Drawing.Size(173, 17);
            this.transmissionServiceStatusLabel.Text = "Statut du service de transmission :";
            // 
            // transmissionServiceStatus
            // 
            this.transmissionServiceStatus.AutoSize = false;
            this.transmissionServiceStatus.Name = "transmissionServiceStatus";
            this.transmissionServiceStatus.Size = new System.Drawing.Size(120, 17);
            this.transmissionServiceStatus.Text = "-";
            this.transmissionServiceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // receptionServiceStatusLabel
            // 
            this.receptionServiceStatusLabel.Name = "receptionServiceStatusLabel";
            this.receptionServiceStatusLabel.Size = new System.Drawing.Size(159, 17);
            this.receptionServiceStatusLabel.Text = "Statut du service de réception :";
            // 
            // receptionServiceStatus
            // 
            this.receptionServiceStatus.AutoSize = false;
            this.receptionServiceStatus.Name = "receptionServiceStatus";
            this.receptionServiceStatus.Size = new System.Drawing.Size(120, 17);
            this.receptionServiceStatus.Text = "-";
            this.receptionServiceStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currentMonthLabel
            // 
            this.currentMonthLabel.Name = "currentMonthLabel";
            this.currentMonthLabel.Size = new System.Drawing.Size(75, 17);
            this.currentMonthLabel.Text = "Mois courant :";
            // 
            // currentMonth
            // 
            this.currentMonth.AutoSize = false;
            this.currentMonth.Name = "currentMonth";
            this.currentMonth.Size = new System.Drawing.Size(120, 17);
            this.currentMonth.Text = "-";
            this.currentMonth.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControlLogs
            // 
            this.tabControlLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlLogs.Controls.Add(this.tabPageSystem);
            this.tabControlLogs.Controls.Add(this.tabPage2);
            this.tabControlLogs.Controls.Add(this.tabPage1);
            this.tabControlLogs.Location = new System.Drawing.Point(8, 58);
            this.tabControlLogs.Name = "tabControlLogs";
            this.tabControlLogs.SelectedIndex = 0;
            this.tabControlLogs.Size = new System.Drawing.Size(804, 476);
            this.tabControlLogs.TabIndex = 4;
            // 
            // tabPageSystem
            // 
            this.tabPageSystem.Controls.Add(this.systemLogGridView);
            this.tabPageSystem.Location = new System.Drawing.Point(4, 22);
            this.tabPageSystem.Name = "tabPageSystem";
            this.tabPageSystem.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSystem.Size = new System.Drawing.Size(796, 450);
            this.tabPageSystem.TabIndex = 0;
            this.tabPageSystem.Text = "Système";
            this.tabPageSystem.UseVisualStyleBackColor = true;
            // 
            // systemLogGridView
            // 
            this.systemLogGridView.AllowUserToAddRows = false;
            this.systemLogGridView.AllowUserToDeleteRows = false;
            this.systemLogGridView.AllowUserToResizeRows = false;
            this.systemLogGridView.AutoGenerateColumns = false;
            this.systemLogGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.systemLogGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.systemLogGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.systemLogGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.systemLogGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4});
            this.systemLogGridView.DataSource = this.systemBindingSource;
            this.systemLogGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.systemLogGridView.GridColor = System.Drawing.SystemColors.Control;
            this.systemLogGridView.Location = new System.Drawing.Point(3, 3);
            this.systemLogGridView.Name = "systemLogGridView";
            this.systemLogGridView.ReadOnly = true;
            this.systemLogGridView.RowHeadersVisible = false;
            this.systemLogGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.systemLogGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.systemLogGridView.Size = new System.Drawing.Size(790, 444);
            this.systemLogGridView.TabIndex = 5;
            this.systemLogGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.systemLogGridView_CellFormatting);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "StatusId";
            this.dataGridViewTextBoxColumn1.HeaderText = "Type";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 56;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "LogDate";
            this.dataGridViewTextBoxColumn2.HeaderText = "Date et heure";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 99;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Detail";
            this.dataGridViewTextBoxColumn4.HeaderText = "Détail";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // systemBindingSource
            // 
            this.systemBindingSource.DataMember = "Log";
            this.systemBindingSource.DataSource = this.systemActivityLogDataSet;
            // 
            // systemActivityLogDataSet
            // 
            this.systemActivityLogDataSet.DataSetName = "SystemActivityLogDataSet";
            this.systemActivityLogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.transmissionLogGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(796, 450);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Transmission";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // transmissionLogGridView
            // 
            this.transmissionLogGridView.AllowUserToAddRows = false;
            this.transmissionLogGridView.AllowUserToDeleteRows = false;
            this.transmissionLogGridView.AllowUserToResizeRows = false;
            this.transmissionLogGridView.AutoGenerateColumns = false;
            this.transmissionLogGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.transmissionLogGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.transmissionLogGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.transmissionLogGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.transmissionLogGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.statusIdDataGridViewTextBoxColumn,
            this.logDateDataGridViewTextBoxColumn,
            this.eventIdDataGridViewTextBoxColumn,
            this.detailDataGridViewTextBoxColumn,
            this.referenceDataGridViewTextBoxColumn,
            this.namDataGridViewTextBoxColumn,
            this.transactionIDDataGridViewTextBoxColumn});
            this.transmissionLogGridView.DataSource = this.transmissionBindingSource;
            this.transmissionLogGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transmissionLogGridView.GridColor = System.Drawing.SystemColors.Control;
            this.transmissionLogGridView.Location = new System.Drawing.Point(3, 3);
            this.transmissionLogGridView.Name = "transmissionLogGridView";
            this.transmissionLogGridView.ReadOnly = true;
            this.transmissionLogGridView.RowHeadersVisible = false;
            this.transmissionLogGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.transmissionLogGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.transmissionLogGridView.Size = new System.Drawing.Size(790, 444);
            this.transmissionLogGridView.TabIndex = 4;
            this.transmissionLogGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.transmissionLogGridView_CellFormatting);
            // 
            // statusIdDataGridViewTextBoxColumn
            // 
            this.statusIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.statusIdDataGridViewTextBoxColumn.DataPropertyName = "StatusId";
            this.statusIdDataGridViewTextBoxColumn.HeaderText = "Type";
            this.statusIdDataGridViewTextBoxColumn.Name = "statusIdDataGridViewTextBoxColumn";
            this.statusIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.statusIdDataGridViewTextBoxColumn.Width = 56;
            // 
            // logDateDataGridViewTextBoxColumn
            // 
            this.logDateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.logDateDataGridViewTextBoxColumn.DataPropertyName = "LogDate";
            this.logDateDataGridViewTextBoxColumn.HeaderText = "Date et heure";
            this.logDateDataGridViewTextBoxColumn.Name = "logDateDataGridViewTextBoxColumn";
            this.logDateDataGridViewTextBoxColumn.ReadOnly = true;
            this.logDateDataGridViewTextBoxColumn.Width = 99;
            // 
            // eventIdDataGridViewTextBoxColumn
            // 
            this.eventIdDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.eventIdDataGridViewTextBoxColumn.DataPropertyName = "EventId";
            this.eventIdDataGridViewTextBoxColumn.HeaderText = "Événement";
            this.eventIdDataGridViewTextBoxColumn.Name = "eventIdDataGridViewTextBoxColumn";
            this.eventIdDataGridViewTextBoxColumn.ReadOnly = true;
            this.eventIdDataGridViewTextBoxColumn.Width = 86;
            // 
            // detailDataGridViewTextBoxColumn
            // 
            this.detailDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.detailDataGridViewTextBoxColumn.DataPropertyName = "Detail";
            this.detailDataGridViewTextBoxColumn.HeaderText = "Détail";
            this.detailDataGridViewTextBoxColumn.Name = "detailDataGridViewTextBoxColumn";
            this.detailDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // referenceDataGridViewTextBoxColumn
            // 
            this.referenceDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.referenceDataGridViewTextBoxColumn.DataPropertyName = "Reference";
            this.referenceDataGridViewTextBoxColumn.HeaderText = "Référence";
            this.referenceDataGridViewTextBoxColumn.Name = "referenceDataGridViewTextBoxColumn";
            this.referenceDataGridViewTextBoxColumn.ReadOnly = true;
            this.referenceDataGridViewTextBoxColumn.Width = 82;
            // 
            // namDataGridViewTextBoxColumn
            // 
            this.namDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.namDataGridViewTextBoxColumn.DataPropertyName = "Nam";
            this.namDataGridViewTextBoxColumn.HeaderText = "NAM";
            this.namDataGridViewTextBoxColumn.Name = "namDataGridViewTextBoxColumn";
            this.namDataGridViewTextBoxColumn.ReadOnly = true;
            this.namDataGridViewTextBoxColumn.Width = 54;
            // 
            // transactionIDDataGridViewTextBoxColumn
            // 
            this.transactionIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.transactionIDDataGridViewTextBoxColumn.DataPropertyName = "TransactionID";
            this.transactionIDDataGridViewTextBoxColumn.HeaderText = "Transaction";
            this.transactionIDDataGridViewTextBoxColumn.Name = "transactionIDDataGridViewTextBoxColumn";
            this.transactionIDDataGridViewTextBoxColumn.ReadOnly = true;
            this.transactionIDDataGridViewTextBoxColumn.Width = 88;
            // 
            // transmissionBindingSource
            // 
            this.transmissionBindingSource.DataMember = "Log";
            this.transmissionBindingSource.DataSource = this.transmissionActivityLogDataSet;
            // 
            // transmissionActivityLogDataSet
            // 
            this.transmissionActivityLogDataSet.DataSetName = "TransmissionActivityLogDataSet";
            this.transmissionActivityLogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.receptionLogGridView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(796, 450);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Réception";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // receptionLogGridView
            // 
            this.receptionLogGridView.AllowUserToAddRows = false;
            this.receptionLogGridView.AllowUserToDeleteRows = false;
            this.receptionLogGridView.AllowUserToResizeRows = false;
            this.receptionLogGridView.AutoGenerateColumns = false;
            this.receptionLogGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.receptionLogGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.receptionLogGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.receptionLogGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receptionLogGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.Count,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10});
            this.receptionLogGridView.DataSource = this.receptionBindingSource;
            this.receptionLogGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.receptionLogGridView.GridColor = System.Drawing.SystemColors.Control;
            this.receptionLogGridView.Location = new System.Drawing.Point(3, 3);
            this.receptionLogGridView.Name = "receptionLogGridView";
            this.receptionLogGridView.ReadOnly = true;
            this.receptionLogGridView.RowHeadersVisible = false;
            this.receptionLogGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.receptionLogGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receptionLogGridView.Size = new System.Drawing.Size(790, 444);
            this.receptionLogGridView.TabIndex = 5;
            this.receptionLogGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.receptionLogGridView_CellFormatting);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "StatusId";
            this.dataGridViewTextBoxColumn5.HeaderText = "Type";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 56;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn6.DataPropertyName = "LogDate";
            this.dataGridViewTextBoxColumn6.HeaderText = "Date et heure";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 99;
            // 
            // Count
            // 
            this.Count.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Count.DataPropertyName = "Count";
            this.Count.HeaderText = "Quantité";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Width = 74;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Detail";
            this.dataGridViewTextBoxColumn8.HeaderText = "Détail";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Reference";
            this.dataGridViewTextBoxColumn9.HeaderText = "Référence";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 82;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Nam";
            this.dataGridViewTextBoxColumn10.HeaderText = "NAM";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 54;
            // 
            // receptionBindingSource
            // 
            this.receptionBindingSource.DataMember = "Log";
            this.receptionBindingSource.DataSource = this.receptionActivityLogDataSet;
            // 
            // receptionActivityLogDataSet
            // 
            this.receptionActivityLogDataSet.DataSetName = "ReceptionActivityLogDataSet";
            this.receptionActivityLogDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 564);
            this.Controls.Add(this.tabControlLogs);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interface TelviVex";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tabControlLogs.ResumeLayout(false);
            this.tabPageSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.systemLogGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.systemActivityLogDataSet)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transmissionLogGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transmissionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transmissionActivityLogDataSet)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.receptionLogGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receptionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receptionActivityLogDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileMenuItem;
        private System.Windows.Forms.ToolStripMenuItem actionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem transmissionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startTransmissionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startReceptionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopTransmissionMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopReceptionMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.BindingSource transmissionBindingSource;
        private System.Windows.Forms.ToolStripButton refreshButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton previousMonthButton;
        private System.Windows.Forms.ToolStripButton nextMonthButton;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel transmissionServiceStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel transmissionServiceStatus;
        private System.Windows.Forms.ToolStripStatusLabel currentMonthLabel;
        private System.Windows.Forms.ToolStripStatusLabel currentMonth;
        private DorleMex.TelviVex.Core.Log.TransmissionActivityLogDataSet transmissionActivityLogDataSet;
        private System.Windows.Forms.TabControl tabControlLogs;
        private System.Windows.Forms.TabPage tabPageSystem;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.DataGridView transmissionLogGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn statusIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn eventIdDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn detailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn namDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn transactionIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource receptionBindingSource;
        private System.Windows.Forms.BindingSource systemBindingSource;
        private DorleMex.TelviVex.Core.Log.ReceptionActivityLogDataSet receptionActivityLogDataSet;
        private DorleMex.TelviVex.Core.Log.SystemActivityLogDataSet systemActivityLogDataSet;
        private System.Windows.Forms.DataGridView systemLogGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridView receptionLogGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.ToolStripDropDownButton startServiceDownButton;
        private System.Windows.Forms.ToolStripDropDownButton stopServiceDownButton;
        private System.Windows.Forms.ToolStripMenuItem startTransmissionServiceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startReceptionServiceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopTransmissionServiceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopReceptionServiceMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel receptionServiceStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel receptionServiceStatus;
    }
}
