using System;
using System.ServiceProcess;
using System.Windows.Forms;
using DorleMex.TelviVex.Core.Exceptions;
using DorleMex.TelviVex.Core.Log;
using DorleMex.TelviVex.Core.Patient;
using DorleMex.ZalveLio.Controller;

namespace DorleMex.TelviVex.Controller
{
    /// <summary>
    /// Elément principal de l'interface graphique de gestion du service.
    /// </summary>
    public partial class MainForm : Form
    {
        #region Champs

        private ExchangerController _transmitterController = new ExchangerController("DorleMex.TelviVex.DataTransmitter");
        private ExchangerController _receiverController = new ExchangerController("DorleMex.TelviVex.DataReceiver");
        private DateTime _currentLogMonth = new DateTime();

        #endregion

        #region Constructeurs

        /// <summary>
        /// Constructeur de l'objet.
        /// </summary>
        public MainForm()
        {
            // This must run first: the data sets, labels and menu items used below are created
            // here.
            InitializeComponent();

            //
            // Ecriture de la première entrée dans le journal de l'application.
            //
            SystemActivityLog.Append(LogStatus.Warning, "Démarrage du gestionnaire.");

            //
            // ===>>
            // Affichage du journal du mois courant dans le DataGridView.
            // ===>>
            //
            _currentLogMonth = DateTime.Today;
            // _currentLogMonth must be set before this call, because RefreshDataGrid loads the
            // logs of that month.
            RefreshDataGrid();

            //
            // Déclaration des gestionnaire d'événements pour les contrôleurs d'exchangers
            //
            _transmitterController.StatusChange += new ServiceEventHandler(transmissionServiceStatusChange);
            _receiverController.StatusChange += new ServiceEventHandler(receptionServiceStatusChange);

            // On vérifie l'état des exchangers et on présente le bon
            // menu contextuel à l'utilisateur en conséquence.
            UpdateTransmissionComponent(_transmitterController.ServiceStatus);
            // The menus and labels are set once from the status read now. The StatusChange
            // handlers above keep them in step afterwards.
            UpdateReceptionComponent(_receiverController.ServiceStatus);
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Permet de se forcer une mise à jour de l'affichage lorsque l'état
        /// d'un des services change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transmissionServiceStatusChange(object sender, ServiceEventArgs e)
        {
            UpdateTransmissionComponent(e.ServiceStatus);
        }
        
        /// <summary>
        /// Permet de se forcer une mise à jour de l'affichage lorsque l'état
        /// d'un des services change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void receptionServiceStatusChange(object sender, ServiceEventArgs e)
        {
            UpdateReceptionComponent(e.ServiceStatus);
        }

        /// <summary>
        /// Évènement se produisant lors de la fermeture de l'application.
        /// </summary>
        /// <param name="sender">Objet appelant l'évènement.</param>
        /// <param name="e">Arguments accompagnant l'évènement.</param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //
            // Ecriture d'une entrée dans le journal de l'application.
            //
            SystemActivityLog.Append(LogStatus.Warning, "Fermeture du gestionnaire.");
        }

        /// <summary>
        /// Cette méthode vient mettre à jour les données affichées dans
        /// la liste contenant les informations du journal.
        /// </summary>
        private void RefreshDataGrid()
        {
            // Only the month and year are shown, so the day kept in _currentLogMonth never appears
            // on screen. The month name follows the current culture.
            currentMonth.Text = _currentLogMonth.ToString("MMMM yyyy");

            //
            // == On charge là le fichier du mois sélectionné...
            //
            SystemActivityLog.FillDataSet(ref systemActivityLogDataSet, _currentLogMonth);
            // All three logs are reloaded for the same month, so the three tabs always show one
            // period.
            TransmissionActivityLog.FillDataSet(ref transmissionActivityLogDataSet, _currentLogMonth);
            ReceptionActivityLog.FillDataSet(ref receptionActivityLogDataSet, _currentLogMonth);
        }

        /// <summary>
        /// Méthode visant à corriger l'état du contrôle des menus contextuels
        /// pour l'exchanger de transmission.
        /// </summary>
        private void UpdateTransmissionComponent(ServiceStatus status)
        {
            // Running allows only stop. Stopped allows only start. The manual send is offered only
            // when the service is not running, so the two never submit the same queue together.
            switch (status)
            {
                case ServiceStatus.Running:
                    transmissionServiceStatus.Text = "Démarré";
                    startTransmissionMenuItem.Enabled = false;
                    startTransmissionServiceMenuItem.Enabled = false;
                    stopTransmissionMenuItem.Enabled = true;
                    stopTransmissionServiceMenuItem.Enabled = true;
                    transmissionMenuItem.Enabled = false;
                    break;

                case ServiceStatus.Stopped:
                    transmissionServiceStatus.Text = "Arrêté";
                    startTransmissionMenuItem.Enabled = true;
                    startTransmissionServiceMenuItem.Enabled = true;
                    stopTransmissionMenuItem.Enabled = false;
                    stopTransmissionServiceMenuItem.Enabled = false;
                    transmissionMenuItem.Enabled = true;
                    break;

                // Any other status, transitional or unknown, shows "Introuvable" and disables both
                // start and stop. The manual send stays available, since it does not depend on the
                // service.
                default:
                    transmissionServiceStatus.Text = "Introuvable";
                    startTransmissionMenuItem.Enabled = false;
                    startTransmissionServiceMenuItem.Enabled = false;
                    stopTransmissionMenuItem.Enabled = false;
                    stopTransmissionServiceMenuItem.Enabled = false;
                    transmissionMenuItem.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Méthode visant à corriger l'état du contrôle des menus contextuels
        /// pour l'exchanger de réception.
        /// </summary>
        private void UpdateReceptionComponent(ServiceStatus status)
        {
            // Same rules as for transmission, except that there is no manual action for reception.
            switch (status)
            {
                case ServiceStatus.Running:
                    receptionServiceStatus.Text = "Démarré";
                    startReceptionMenuItem.Enabled = false;
                    startReceptionServiceMenuItem.Enabled = false;
                    stopReceptionMenuItem.Enabled = true;
                    stopReceptionServiceMenuItem.Enabled = true;
                    break;

                case ServiceStatus.Stopped:
                    receptionServiceStatus.Text = "Arrêté";
                    startReceptionMenuItem.Enabled = true;
                    startReceptionServiceMenuItem.Enabled = true;
                    stopReceptionMenuItem.Enabled = false;
                    stopReceptionServiceMenuItem.Enabled = false;
                    break;
                    
                default:
                    receptionServiceStatus.Text = "Introuvable";
                    startReceptionMenuItem.Enabled = false;
                    startReceptionServiceMenuItem.Enabled = false;
                    stopReceptionMenuItem.Enabled = false;
                    stopReceptionServiceMenuItem.Enabled = false;
                    break;
            }
        }

        #endregion

        #region Gestionnaires d'événements

        #region Menu Actions

        /// <summary>
        /// Gestionnaire de l'événement servant à l'exportation manuelle des données patients.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void transmissionMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The catches below cover the whole operation, including building the list and
                // refreshing the grid after the loop.
                TransmissionFileList transmissionList = new TransmissionFileList();

                try
                {
                    TransmissionFile transmissionFile;

                    // A file leaves the queue only after Submit returns or after it has been
                    // rejected. Any other exception ends the loop with that file still at the
                    // head, so the next manual send starts again from it.
                    while ((transmissionFile = transmissionList.Peek()) != null)
                    {
                        try
                        {
                            transmissionFile.Submit();
                            // Dequeue comes after Submit so that a failed send never drops a file
                            // that was not delivered.
                            transmissionList.Dequeue();
                        }
                        catch (WebServiceSubmitException exception)
                        {
                            // L'élément ne plait pas au web service, il faut le sortir de la liste.
                            TransmissionFileList.Reject(exception.FilePath());
                            // The rejected file must still be dequeued. Otherwise Peek would
                            // return the same file on every pass and the loop would never end.
                            transmissionList.Dequeue();
                        }
                    }
                }
                catch (WebServiceException)
                {
                    // This catch sits outside the loop, so one connection failure stops the whole
                    // batch. The files not yet sent stay queued for a later attempt.
                    MessageBox.Show("Impossible de se connecter à TelviVex", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

                //
                // On en profite pour rafraichir la liste
                //
                RefreshDataGrid();
            }
            catch (TransmissionSourcePathMissingException)
            {
                MessageBox.Show("Le dossier source des patients est introuvable ou non configuré.", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            catch (ConfigurationNotFoundException)
            {
                MessageBox.Show("Fichier de configuration manquant ou endommagé.", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region Menu Outils

        /// <summary>
        /// Démarrage de l'interface de gestion des options.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optionsMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Form optionsForm = new OptionsForm();
                // The dialog is modal, so the main form stays blocked until the options are
                // closed. A missing or damaged configuration found while opening or using it ends
                // in the message below.
                optionsForm.ShowDialog();
            }
            catch (ConfigurationNotFoundException)
            {
                MessageBox.Show("Fichier de configuration manquant ou endommagé.", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion

        #region Événements de la barre d'outils

        /// <summary>
        /// Rafraichît le contenu de la grille du journal.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshButton_Click(object sender, EventArgs e)
        {
            _transmitterController.RefreshStatus();
            _receiverController.RefreshStatus();
            RefreshDataGrid();
        }

        /// <summary>
        /// Passe au mois précédent.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void previousMonthButton_Click(object sender, EventArgs e)
        {
            // AddMonths keeps the day when it can and otherwise clamps it to the month's last day.
            // For example, 31 → 28 (or 29) going into February, and it stays 28 on the way back.
            // Only the month matters for the logs loaded.
            _currentLogMonth = _currentLogMonth.AddMonths(-1);
            RefreshDataGrid();
        }

        /// <summary>
        /// Passe au mois suivant.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextMonthButton_Click(object sender, EventArgs e)
        {
            _currentLogMonth = _currentLogMonth.AddMonths(1);
            RefreshDataGrid();
        }

        #endregion

        #region Menu Affichage

        /// <summary>
        /// Gestionnaire de l'événement servant à l'actualisation des données de la grille du journal.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void refreshMenuItem_Click(object sender, EventArgs e)
        {
            RefreshDataGrid();
        }

        #endregion

        #region Menu Fichier

        /// <summary>
        /// Gestionnaire de l'événement servant à fermer l'application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void closeMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which writes the closing entry to the system log.
            Close();
        }

        #region Démarrer...

        private void startTransmissionServiceMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _transmitterController.Start();
                // The logs are reloaded so that the view includes what was written since the last
                // load.
                RefreshDataGrid();
            }
            catch
            {
                MessageBox.Show("Impossible de démarrer le service de transmission", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void stopTransmissionServiceMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _transmitterController.Stop();
                RefreshDataGrid();
            }
            catch
            {
                MessageBox.Show("Impossible d'arrêter le service de transmission", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void startReceptionServiceMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _receiverController.Start();
                RefreshDataGrid();
            }
            catch
            {
                MessageBox.Show("Impossible de démarrer le service de réception", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void stopReceptionServiceMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _receiverController.Stop();
                RefreshDataGrid();
            }
            catch
            {
                MessageBox.Show("Impossible d'arrêter le service de réception", "Interface TelviVex", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        // == Menu contextuel...

        private void startTransmissionMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the toolbar handler, so both paths share the same error message
            // and refresh.
            startTransmissionServiceMenuItem_Click(sender, e);
        }

        private void stopTransmissionMenuItem_Click(object sender, EventArgs e)
        {
            stopTransmissionServiceMenuItem_Click(sender, e);
        }

        #endregion

        #endregion

        #region Menu Aide

        /// <summary>
        /// Gestionnaire de l'événement servant à afficher la boîte de dialogue
        /// nous donnant les informations concernant cette application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox aboutBox = new AboutBox();
            aboutBox.ShowDialog();
        }

        #endregion

        #region Gestionnaires relatifs aux journaux

        private void systemLogGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Columns are matched by index, not by name. Column 0 is StatusId, so reordering the
            // columns in the designer changes what gets translated. The cell must hold a number
            // for Convert.ToInt32. A status with no case here keeps its raw numeric value.
            if (e.ColumnIndex == 0)
            {
                LogStatus status = (LogStatus) Convert.ToInt32(e.Value);

                switch (status)
                {
                    case LogStatus.Warning:
                        e.Value = "Avertissement";
                        break;

                    case LogStatus.Error:
                        e.Value = "Erreur";
                        break;

                    case LogStatus.Information:
                        e.Value = "Information";
                        break;
                }
            }
        }

        private void transmissionLogGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                LogStatus status = (LogStatus)Convert.ToInt32(e.Value);

                switch (status)
                {
                    case LogStatus.Warning:
                        e.Value = "Avertissement";
                        break;

                    case LogStatus.Error:
                        e.Value = "Erreur";
                        break;

                    case LogStatus.Information:
                        e.Value = "Information";
                        break;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                // In this grid, column 2 is EventId. Values without a case are shown as numbers.
                TransmissionFileEvent transmissionFileEvent = (TransmissionFileEvent)Convert.ToInt32(e.Value);

                switch (transmissionFileEvent)
                {
                    case TransmissionFileEvent.Insert:
                        e.Value = "Ajout";
                        break;

                    case TransmissionFileEvent.Update:
                        e.Value = "Mise à jour";
                        break;

                    case TransmissionFileEvent.Delete:
                        e.Value = "Suppression";
                        break;

                    case TransmissionFileEvent.System:
                        e.Value = "Système";
                        break;
                }
            }
            else if (e.ColumnIndex == 6)
            {
                // Column 6 is TransactionID. Zero is shown as an empty cell, and every other value
                // is displayed unchanged.
                int transactionId = Convert.ToInt32(e.Value);

                switch (transactionId)
                {
                    case 0:
                        e.Value = String.Empty;
                        break;
                }
            }
        }

        private void receptionLogGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                LogStatus status = (LogStatus)Convert.ToInt32(e.Value);

                switch (status)
                {
                    case LogStatus.Warning:
                        e.Value = "Avertissement";
                        break;

                    case LogStatus.Error:
                        e.Value = "Erreur";
                        break;

                    case LogStatus.Information:
                        e.Value = "Information";
                        break;
                }
            }
            else if (e.ColumnIndex == 2)
            {
                // In the reception grid, column 2 is Count. A count of zero is shown as an empty
                // cell.
                int count = Convert.ToInt32(e.Value);

                switch (count)
                {
                    case 0:
                        e.Value = String.Empty;
                        break;
                }
            }
        }

        #endregion

        #endregion
    }
}
