using System;
using System.Reflection;
using System.Windows.Forms;

namespace DorleMex.TelviVex.Controller
{
    /// <summary>
    /// À propos : produit, version et droits d'auteur, lus dans l'assembly.
    /// </summary>
    public class AboutBox : Form
    {
        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            string copyright = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;

            Label text = new Label();
            text.Name = "aboutText";
            text.Dock = DockStyle.Fill;
            text.Padding = new Padding(12);
            text.Text = product + Environment.NewLine + "Version " + assembly.GetName().Version + Environment.NewLine + copyright;
            Button ok = new Button();
            ok.Text = "OK";
            // Under ShowDialog this result closes the dialog, and AcceptButton makes Enter click
            // it.
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;

            // The Fill label is added before the Bottom button, so the button is docked first and
            // the label takes only the space above it.
            Controls.Add(text);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(300, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "À propos de " + product;
        }
    }
}
