/*
 * A clickable odds cell that shows a price and an available amount over a background image. The
 * image depends on the side (back or lay) and on whether the cell is enabled. The values live only
 * as label text, and the getters parse that text back. Setting Eliminated to true disables the
 * cell and resets it to its placeholder text. After that, Price, Available and Enabled ignore
 * changes. Clicks on either label are raised as a click on the cell itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using Torsavex.Lanrazo.API.UberClient.Classes;

namespace Torsavex.Lanrazo.API.UberClient.Controls
{
    public class OddsPanel : System.Windows.Forms.UserControl, IOddsPanel
    {
        private System.Windows.Forms.Label lblOdds;
        private System.Windows.Forms.Label lblAvailable;
        /// <summary>
        /// The assembly whose embedded GIF resources supply the three background images.
        /// </summary>
        Assembly thisExe = System.Reflection.Assembly.GetExecutingAssembly();
        private int m_MarketID = 0;
        private bool eliminated = false;
        /// <summary>
        /// Read by Load, Enabled and Clear. Changing Back later does not redraw the image until
        /// Enabled next changes.
        /// </summary>
        private bool back = true;

        public OddsPanel()
        {
            InitializeComponent();
        }

        private void ctlOddsPanel_Load(object sender, EventArgs e)
        {
            if (back)
            {
                _SetBackImage();
            }
            else
            {
                _SetLayImage();
            }
        }

        public bool Back
        {
            get { return back; }
            set
            {
                back = value;
            }
        }

        [Browsable(false)]
        public int MarketID
        {
            get
            {
                return m_MarketID;
            }
            set
            {
                m_MarketID = value;
            }
        }

        [Browsable(false)]
        public double Price
        {
            get
            {
                // "Ask" and "Offer" are the placeholders written by Clear and the designer, and
                // both read as 0. Any other text is parsed with the current culture.
                if ((lblOdds.Text != "Ask") && (lblOdds.Text != "Offer"))
                {
                    return double.Parse(lblOdds.Text);
                }
                else
                {
                    return 0.0d;
                }
            }
            set
            {
                if (!Eliminated)
                {
                    // A zero price is skipped, so the earlier text stays; only Clear resets the
                    // label.
                    if (value != 0.0d)
                    {
                        lblOdds.Text = Util.FormatOdds(value);
                    }
                }
                return;
            }
        }

        [Browsable(false)]
        public double Available
        {
            get
            {
                // Empty text, as left by Clear, reads as 0.
                if (lblAvailable.Text.Length > 0)
                {

                    return double.Parse(lblAvailable.Text);

                }
                else
                {
                    return 0.0d;
                }
            }
            set
            {
                if (!Eliminated)
                {
                    if (value != 0.0d)
                    {
                        // The "0." format rounds to a whole number, e.g. 152.6 shows as "153".
                        lblAvailable.Text = String.Format("{0:0.}", value);
                    }
                }
                return;

            }
        }

        /// <summary>
        /// The new keyword hides Control.Enabled, so code that calls through a Control reference
        /// skips the image swap and the eliminated check.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // Returning early when nothing changed avoids reloading a bitmap, and an
                // eliminated cell stays disabled.
                if (base.Enabled == value) return;
                if (Eliminated) return;
                base.Enabled = value;
                if (!value)
                    _SetGreyImage();
                else
                {
                    if (back)
                    {
                        _SetBackImage();
                    }
                    else
                    {
                        _SetLayImage();
                    }
                }
            }
        }

        private void _SetGreyImage()
        {
            this.BackgroundImage = new Bitmap(thisExe.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Images.bgBack_grey.gif"));
        }

        private void _SetLayImage()
        {
            this.BackgroundImage = new Bitmap(thisExe.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Images.bgLay.gif"));
        }

        private void _SetBackImage()
        {
            this.BackgroundImage = new Bitmap(thisExe.GetManifestResourceStream("Torsavex.Lanrazo.API.UberClient.Images.bgBack.gif"));
        }

        [Browsable(false)]
        public bool Eliminated
        {
            get
            {
                return eliminated;
            }
            set
            {
                // Enabled and Clear run before the flag is set, because the Enabled setter returns
                // early once Eliminated is true. Setting false only clears the flag and does not
                // re-enable the cell.
                if (value)
                {
                    Enabled = false;
                    Clear();
                }
                eliminated = value;
            }
        }

        public void Clear()
        {
            if (back)
            {
                lblOdds.Text = "Ask";
            }
            else
            {
                lblOdds.Text = "Offer";
            }
            lblAvailable.Text = string.Empty;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OddsPanel));
            this.lblOdds = new System.Windows.Forms.Label();
            this.lblAvailable = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblOdds
            // 
            this.lblOdds.BackColor = System.Drawing.Color.Transparent;
            this.lblOdds.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblOdds.Location = new System.Drawing.Point(2, 3);
            this.lblOdds.Name = "lblOdds";
            this.lblOdds.Size = new System.Drawing.Size(46, 13);
            this.lblOdds.TabIndex = 0;
            this.lblOdds.Text = "Ask";
            this.lblOdds.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOdds.Click += new System.EventHandler(this.Label_Click);
            // 
            // lblAvailable
            // 
            this.lblAvailable.BackColor = System.Drawing.Color.Transparent;
            this.lblAvailable.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAvailable.Location = new System.Drawing.Point(2, 19);
            this.lblAvailable.Name = "lblAvailable";
            this.lblAvailable.Size = new System.Drawing.Size(46, 9);
            this.lblAvailable.TabIndex = 1;
            this.lblAvailable.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAvailable.Click += new System.EventHandler(this.Label_Click);
            // 
            // $this
            // 
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblAvailable);
            this.Controls.Add(this.lblOdds);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "OddsPanel";
            this.Size = new System.Drawing.Size(48, 31);
            this.Load += new System.EventHandler(this.ctlOddsPanel_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Raising the cell's own Click lets subscribers to the panel receive clicks that land on
        /// either label.
        /// </summary>
        private void Label_Click(object sender, EventArgs e)
        {
            base.OnClick(e);
        }




    }
}
