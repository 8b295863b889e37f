namespace DorleMex.ZalveLio.Controller
{
    partial class OptionsForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsForm));
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTab = new System.Windows.Forms.TabPage();
            this.machinePwd = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.machineID = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.userID = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.noGMF = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.repositoryTab = new System.Windows.Forms.TabPage();
            this.repositoryTest = new System.Windows.Forms.Button();
            this.repositoryBrowse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.repositoryPath = new System.Windows.Forms.TextBox();
            this.preferencesTab = new System.Windows.Forms.TabPage();
            this.syncOptionsBtn = new System.Windows.Forms.Button();
            this.lastPwdUpdate = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pwdUpdateFrequency = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.questionsTab = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.answerGM0072 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.answerGM0068 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.answerGM0058 = new System.Windows.Forms.ComboBox();
            this.answerGM0057 = new System.Windows.Forms.ComboBox();
            this.answerGM0042 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dbTab = new System.Windows.Forms.TabPage();
            this.dbPath = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.dbServer = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.questionToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.repoBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.PatientListReceiverTimeout = new System.Windows.Forms.NumericUpDown();
            this.tabControl.SuspendLayout();
            this.generalTab.SuspendLayout();
            this.repositoryTab.SuspendLayout();
            this.preferencesTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwdUpdateFrequency)).BeginInit();
            this.questionsTab.SuspendLayout();
            this.dbTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientListReceiverTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.generalTab);
            this.tabControl.Controls.Add(this.repositoryTab);
            this.tabControl.Controls.Add(this.preferencesTab);
            this.tabControl.Controls.Add(this.questionsTab);
            this.tabControl.Controls.Add(this.dbTab);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(432, 229);
            this.tabControl.TabIndex = 6;
            // 
            // generalTab
            // 
            this.generalTab.Controls.Add(this.PatientListReceiverTimeout);
            this.generalTab.Controls.Add(this.label3);
            this.generalTab.Controls.Add(this.machinePwd);
            this.generalTab.Controls.Add(this.label7);
            this.generalTab.Controls.Add(this.machineID);
            this.generalTab.Controls.Add(this.label6);
            this.generalTab.Controls.Add(this.userID);
            this.generalTab.Controls.Add(this.label5);
            this.generalTab.Controls.Add(this.noGMF);
            this.generalTab.Controls.Add(this.label4);
            this.generalTab.Location = new System.Drawing.Point(4, 22);
            this.generalTab.Name = "generalTab";
            this.generalTab.Padding = new System.Windows.Forms.Padding(3);
            this.generalTab.Size = new System.Drawing.Size(424, 203);
            this.generalTab.TabIndex = 0;
            this.generalTab.Text = "Général";
            this.generalTab.UseVisualStyleBackColor = true;
            // 
            // machinePwd
            // 
            this.machinePwd.Location = new System.Drawing.Point(137, 109);
            this.machinePwd.Name = "machinePwd";
            this.machinePwd.Size = new System.Drawing.Size(149, 20);
            this.machinePwd.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 112);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Mot de passe machine :";
            // 
            // machineID
            // 
            this.machineID.Location = new System.Drawing.Point(137, 83);
            this.machineID.Name = "machineID";
            this.machineID.Size = new System.Drawing.Size(149, 20);
            this.machineID.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 86);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 4;
            this.label6.Text = "Identifiant machine :";
            // 
            // userID
            // 
            this.userID.Location = new System.Drawing.Point(137, 46);
            this.userID.Name = "userID";
            this.userID.Size = new System.Drawing.Size(149, 20);
            this.userID.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(125, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Identifiant de l'utilisateur :";
            // 
            // noGMF
            // 
            this.noGMF.Location = new System.Drawing.Point(137, 20);
            this.noGMF.Name = "noGMF";
            this.noGMF.Size = new System.Drawing.Size(149, 20);
            this.noGMF.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Numéro du GMF :";
            // 
            // repositoryTab
            // 
            this.repositoryTab.Controls.Add(this.repositoryTest);
            this.repositoryTab.Controls.Add(this.repositoryBrowse);
            this.repositoryTab.Controls.Add(this.label1);
            this.repositoryTab.Controls.Add(this.repositoryPath);
            this.repositoryTab.Location = new System.Drawing.Point(4, 22);
            this.repositoryTab.Name = "repositoryTab";
            this.repositoryTab.Padding = new System.Windows.Forms.Padding(3);
            this.repositoryTab.Size = new System.Drawing.Size(424, 203);
            this.repositoryTab.TabIndex = 2;
            this.repositoryTab.Text = "Répertoires";
            this.repositoryTab.UseVisualStyleBackColor = true;
            // 
            // repositoryTest
            // 
            this.repositoryTest.Location = new System.Drawing.Point(331, 46);
            this.repositoryTest.Name = "repositoryTest";
            this.repositoryTest.Size = new System.Drawing.Size(75, 23);
            this.repositoryTest.TabIndex = 17;
            this.repositoryTest.Text = "Vérifier";
            this.repositoryTest.UseVisualStyleBackColor = true;
            this.repositoryTest.Click += new System.EventHandler(this.repositoryTest_Click);
            // 
            // repositoryBrowse
            // 
            this.repositoryBrowse.Location = new System.Drawing.Point(250, 46);
            this.repositoryBrowse.Name = "repositoryBrowse";
            this.repositoryBrowse.Size = new System.Drawing.Size(75, 23);
            this.repositoryBrowse.TabIndex = 16;
            this.repositoryBrowse.Text = "Parcourir...";
            this.repositoryBrowse.UseVisualStyleBackColor = true;
            this.repositoryBrowse.Click += new System.EventHandler(this.repositoryBrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(117, 13);
            this.label1.TabIndex = 15;
            this.label1.Text = "Dépôt des inscriptions :";
            // 
            // repositoryPath
            // 
            this.repositoryPath.Location = new System.Drawing.Point(137, 20);
            this.repositoryPath.Name = "repositoryPath";
            this.repositoryPath.Size = new System.Drawing.Size(269, 20);
            this.repositoryPath.TabIndex = 14;
            // 
            // preferencesTab
            // 
            this.preferencesTab.Controls.Add(this.syncOptionsBtn);
            this.preferencesTab.Controls.Add(this.lastPwdUpdate);
            this.preferencesTab.Controls.Add(this.label14);
            this.preferencesTab.Controls.Add(this.label15);
            this.preferencesTab.Controls.Add(this.pwdUpdateFrequency);
            this.preferencesTab.Controls.Add(this.label2);
            this.preferencesTab.Location = new System.Drawing.Point(4, 22);
            this.preferencesTab.Name = "preferencesTab";
            this.preferencesTab.Padding = new System.Windows.Forms.Padding(3);
            this.preferencesTab.Size = new System.Drawing.Size(424, 203);
            this.preferencesTab.TabIndex = 1;
            this.preferencesTab.Text = "Préférences";
            this.preferencesTab.UseVisualStyleBackColor = true;
            // 
            // syncOptionsBtn
            // 
            this.syncOptionsBtn.Location = new System.Drawing.Point(11, 174);
            this.syncOptionsBtn.Name = "syncOptionsBtn";
            this.syncOptionsBtn.Size = new System.Drawing.Size(207, 23);
            this.syncOptionsBtn.TabIndex = 28;
            this.syncOptionsBtn.Text = "Options de la synchronisation...";
            this.syncOptionsBtn.UseVisualStyleBackColor = true;
            this.syncOptionsBtn.Click += new System.EventHandler(this.bSyncOptions_Click);
            // 
            // lastPwdUpdate
            // 
            this.lastPwdUpdate.Enabled = false;
            this.lastPwdUpdate.Location = new System.Drawing.Point(131, 74);
            this.lastPwdUpdate.Name = "lastPwdUpdate";
            this.lastPwdUpdate.Size = new System.Drawing.Size(102, 20);
            this.lastPwdUpdate.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(23, 77);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "Dernière exécution :";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(322, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "La fréquence des opérations sont administrées en nombre de jours.";
            // 
            // pwdUpdateFrequency
            // 
            this.pwdUpdateFrequency.Location = new System.Drawing.Point(229, 48);
            this.pwdUpdateFrequency.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.pwdUpdateFrequency.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.pwdUpdateFrequency.Name = "pwdUpdateFrequency";
            this.pwdUpdateFrequency.Size = new System.Drawing.Size(47, 20);
            this.pwdUpdateFrequency.TabIndex = 19;
            this.pwdUpdateFrequency.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "Renouvellement de l'identifiant machine :";
            // 
            // questionsTab
            // 
            this.questionsTab.Controls.Add(this.label13);
            this.questionsTab.Controls.Add(this.label12);
            this.questionsTab.Controls.Add(this.answerGM0072);
            this.questionsTab.Controls.Add(this.label11);
            this.questionsTab.Controls.Add(this.answerGM0068);
            this.questionsTab.Controls.Add(this.label10);
            this.questionsTab.Controls.Add(this.label8);
            this.questionsTab.Controls.Add(this.answerGM0058);
            this.questionsTab.Controls.Add(this.answerGM0057);
            this.questionsTab.Controls.Add(this.answerGM0042);
            this.questionsTab.Controls.Add(this.label9);
            this.questionsTab.Location = new System.Drawing.Point(4, 22);
            this.questionsTab.Name = "questionsTab";
            this.questionsTab.Padding = new System.Windows.Forms.Padding(3);
            this.questionsTab.Size = new System.Drawing.Size(424, 203);
            this.questionsTab.TabIndex = 3;
            this.questionsTab.Text = "Questions";
            this.questionsTab.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(372, 13);
            this.label13.TabIndex = 11;
            this.label13.Text = "Positionner le curseur sur le choix de réponse pour la définition de la question.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(23, 158);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(57, 13);
            this.label12.TabIndex = 10;
            this.label12.Text = "GM-0072 :";
            // 
            // answerGM0072
            // 
            this.answerGM0072.AccessibleDescription = "";
            this.answerGM0072.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.answerGM0072.FormattingEnabled = true;
            this.answerGM0072.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.answerGM0072.Location = new System.Drawing.Point(97, 155);
            this.answerGM0072.Name = "answerGM0072";
            this.answerGM0072.Size = new System.Drawing.Size(48, 21);
            this.answerGM0072.TabIndex = 9;
            this.questionToolTip.SetToolTip(this.answerGM0072, resources.GetString("answerGM0072.ToolTip"));
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 131);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 13);
            this.label11.TabIndex = 8;
            this.label11.Text = "GM-0068 :";
            // 
            // answerGM0068
            // 
            this.answerGM0068.AccessibleDescription = "";
            this.answerGM0068.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.answerGM0068.FormattingEnabled = true;
            this.answerGM0068.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.answerGM0068.Location = new System.Drawing.Point(97, 128);
            this.answerGM0068.Name = "answerGM0068";
            this.answerGM0068.Size = new System.Drawing.Size(48, 21);
            this.answerGM0068.TabIndex = 7;
            this.questionToolTip.SetToolTip(this.answerGM0068, "GM-0068\r\nVous voulez transmettre un profil de vulnérabilité différent de\r\ncelui d’une inscription précédente hors GMF. Désirez-vous\r\npoursuivre la présente inscription sans aucun changement ?");
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(23, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 13);
            this.label10.TabIndex = 6;
            this.label10.Text = "GM-0058 :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(23, 77);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(57, 13);
            this.label8.TabIndex = 5;
            this.label8.Text = "GM-0057 :";
            // 
            // answerGM0058
            // 
            this.answerGM0058.AccessibleDescription = "";
            this.answerGM0058.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.answerGM0058.FormattingEnabled = true;
            this.answerGM0058.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.answerGM0058.Location = new System.Drawing.Point(97, 101);
            this.answerGM0058.Name = "answerGM0058";
            this.answerGM0058.Size = new System.Drawing.Size(48, 21);
            this.answerGM0058.TabIndex = 4;
            this.questionToolTip.SetToolTip(this.answerGM0058, resources.GetString("answerGM0058.ToolTip"));
            // 
            // answerGM0057
            // 
            this.answerGM0057.AccessibleDescription = "";
            this.answerGM0057.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.answerGM0057.FormattingEnabled = true;
            this.answerGM0057.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.answerGM0057.Location = new System.Drawing.Point(97, 74);
            this.answerGM0057.Name = "answerGM0057";
            this.answerGM0057.Size = new System.Drawing.Size(48, 21);
            this.answerGM0057.TabIndex = 3;
            this.questionToolTip.SetToolTip(this.answerGM0057, resources.GetString("answerGM0057.ToolTip"));
            // 
            // answerGM0042
            // 
            this.answerGM0042.AccessibleDescription = "";
            this.answerGM0042.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.answerGM0042.FormattingEnabled = true;
            this.answerGM0042.Items.AddRange(new object[] {
            "Oui",
            "Non"});
            this.answerGM0042.Location = new System.Drawing.Point(97, 47);
            this.answerGM0042.Name = "answerGM0042";
            this.answerGM0042.Size = new System.Drawing.Size(48, 21);
            this.answerGM0042.TabIndex = 2;
            this.questionToolTip.SetToolTip(this.answerGM0042, "GM-0042\r\nUn autre médecin est déjà identifié comme médecin de famille pour\r\ncette personne assurée. Désirez-vous poursuivre cette inscription ?");
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(23, 50);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 13);
            this.label9.TabIndex = 1;
            this.label9.Text = "GM-0042 :";
            // 
            // dbTab
            // 
            this.dbTab.Controls.Add(this.dbPath);
            this.dbTab.Controls.Add(this.label17);
            this.dbTab.Controls.Add(this.dbServer);
            this.dbTab.Controls.Add(this.label18);
            this.dbTab.Location = new System.Drawing.Point(4, 22);
            this.dbTab.Name = "dbTab";
            this.dbTab.Padding = new System.Windows.Forms.Padding(3);
            this.dbTab.Size = new System.Drawing.Size(424, 203);
            this.dbTab.TabIndex = 4;
            this.dbTab.Text = "Base de données";
            this.dbTab.UseVisualStyleBackColor = true;
            // 
            // dbPath
            // 
            this.dbPath.Location = new System.Drawing.Point(77, 46);
            this.dbPath.Name = "dbPath";
            this.dbPath.Size = new System.Drawing.Size(287, 20);
            this.dbPath.TabIndex = 7;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Répertoire :";
            // 
            // dbServer
            // 
            this.dbServer.Location = new System.Drawing.Point(77, 20);
            this.dbServer.Name = "dbServer";
            this.dbServer.Size = new System.Drawing.Size(151, 20);
            this.dbServer.TabIndex = 5;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(21, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 13);
            this.label18.TabIndex = 4;
            this.label18.Text = "Serveur :";
            // 
            // okBtn
            // 
            this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okBtn.Location = new System.Drawing.Point(286, 247);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(75, 23);
            this.okBtn.TabIndex = 7;
            this.okBtn.Text = "OK";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(369, 247);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(75, 23);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "Annuler";
            this.cancelBtn.UseVisualStyleBackColor = true;
            // 
            // questionToolTip
            // 
            this.questionToolTip.AutoPopDelay = 10000;
            this.questionToolTip.InitialDelay = 200;
            this.questionToolTip.IsBalloon = true;
            this.questionToolTip.ReshowDelay = 100;
            this.questionToolTip.ShowAlways = true;
            this.questionToolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.questionToolTip.ToolTipTitle = "Définition de la question";
            // 
            // repoBrowser
            // 
            this.repoBrowser.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 146);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(320, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Temps limite pour la réception de la liste de la clientèle vulnérable :";
            // 
            // PatientListReceiverTimeout
            // 
            this.PatientListReceiverTimeout.Location = new System.Drawing.Point(337, 144);
            this.PatientListReceiverTimeout.Maximum = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.PatientListReceiverTimeout.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.PatientListReceiverTimeout.Name = "PatientListReceiverTimeout";
            this.PatientListReceiverTimeout.Size = new System.Drawing.Size(73, 20);
            this.PatientListReceiverTimeout.TabIndex = 20;
            this.PatientListReceiverTimeout.Value = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            // 
            // OptionsForm
            // 
            this.AcceptButton = this.okBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(456, 276);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "OptionsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.OptionsForm_Load);
            this.tabControl.ResumeLayout(false);
            this.generalTab.ResumeLayout(false);
            this.generalTab.PerformLayout();
            this.repositoryTab.ResumeLayout(false);
            this.repositoryTab.PerformLayout();
            this.preferencesTab.ResumeLayout(false);
            this.preferencesTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pwdUpdateFrequency)).EndInit();
            this.questionsTab.ResumeLayout(false);
            this.questionsTab.PerformLayout();
            this.dbTab.ResumeLayout(false);
            this.dbTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PatientListReceiverTimeout)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage preferencesTab;
        private System.Windows.Forms.TabPage generalTab;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox noGMF;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox userID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox machinePwd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox machineID;
        private System.Windows.Forms.TabPage repositoryTab;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox repositoryPath;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button repositoryTest;
        private System.Windows.Forms.Button repositoryBrowse;
        private System.Windows.Forms.TabPage questionsTab;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox answerGM0042;
        private System.Windows.Forms.ToolTip questionToolTip;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox answerGM0068;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox answerGM0058;
        private System.Windows.Forms.ComboBox answerGM0057;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox answerGM0072;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown pwdUpdateFrequency;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox lastPwdUpdate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.FolderBrowserDialog repoBrowser;
        private System.Windows.Forms.TabPage dbTab;
        private System.Windows.Forms.TextBox dbPath;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox dbServer;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button syncOptionsBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown PatientListReceiverTimeout;
    }
}
