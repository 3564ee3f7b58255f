/*
 * A fixed pane whose single docked label shows the client's name and the running assembly's
 * version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
	/// <summary>
	/// The right-hand About pane: the client's name and version.
	/// </summary>
	public class AboutPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblAbout;

		public AboutPanel()
		{
			InitializeComponent();
			// The version is read from the executing assembly's metadata at construction, and "\n"
			// breaks the text into centred lines.
			this.lblAbout.Text = string.Format("ÜberClient\n\nVersion {0}\n\nAn example client for Torsavex Games.", Assembly.GetExecutingAssembly().GetName().Version);
		}

		private void InitializeComponent()
		{
			this.lblAbout = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblAbout
			// 
			this.lblAbout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblAbout.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblAbout.ForeColor = System.Drawing.Color.Black;
			this.lblAbout.Name = "lblAbout";
			this.lblAbout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// AboutPanel
			// 
			this.Controls.Add(this.lblAbout);
			this.Name = "AboutPanel";
			this.Size = new System.Drawing.Size(207, 240);
			this.ResumeLayout(false);
		}
	}
}
