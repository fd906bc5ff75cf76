using Lorlara.FenlaRa.UserInterfaceControls.Labels;

namespace Lorlara.FenlaRa.FenlaRaUi.Pages
{
  partial class About
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.antiAliasingLabel1 = new AntiAliasingLabel();
            this.antiAliasingLabel2 = new AntiAliasingLabel();
            this.lblHardCodedVersion = new AntiAliasingLabel();
            this.lblVersion = new AntiAliasingLabel();
            this.linkAltaria = new UpsLinkLabel();
            this.linkEula = new UpsLinkLabel();
            this.linkSupport = new UpsLinkLabel();
            this.antiAliasingLabel4 = new AntiAliasingLabel();
            this.antiAliasingLabel6 = new AntiAliasingLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkPdfHelpDocumentation = new UpsLinkLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // antiAliasingLabel1
            // 
            this.antiAliasingLabel1.AutoSize = true;
            this.antiAliasingLabel1.Font = new System.Drawing.Font("Calibre Semibold", 20F);
            this.antiAliasingLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel1.Location = new System.Drawing.Point(24, 23);
            this.antiAliasingLabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel1.Name = "antiAliasingLabel1";
            this.antiAliasingLabel1.Size = new System.Drawing.Size(81, 31);
            this.antiAliasingLabel1.TabIndex = 1;
            this.antiAliasingLabel1.Text = "About";
            // 
            // antiAliasingLabel2
            // 
            this.antiAliasingLabel2.AutoSize = true;
            this.antiAliasingLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.antiAliasingLabel2.Font = new System.Drawing.Font("Calibre Semibold", 27.75F);
            this.antiAliasingLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel2.Location = new System.Drawing.Point(33, 30);
            this.antiAliasingLabel2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel2.Name = "antiAliasingLabel2";
            this.antiAliasingLabel2.Size = new System.Drawing.Size(211, 42);
            this.antiAliasingLabel2.TabIndex = 2;
            this.antiAliasingLabel2.Text = "FenlaRa";
            // 
            // lblHardCodedVersion
            // 
            this.lblHardCodedVersion.AutoSize = true;
            this.lblHardCodedVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblHardCodedVersion.Font = new System.Drawing.Font("Calibre Semibold", 20F);
            this.lblHardCodedVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblHardCodedVersion.Location = new System.Drawing.Point(252, 39);
            this.lblHardCodedVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHardCodedVersion.Name = "lblHardCodedVersion";
            this.lblHardCodedVersion.Size = new System.Drawing.Size(97, 31);
            this.lblHardCodedVersion.TabIndex = 3;
            this.lblHardCodedVersion.Text = "Version";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.lblVersion.Font = new System.Drawing.Font("Calibre Semibold", 14F);
            this.lblVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVersion.Location = new System.Drawing.Point(36, 72);
            this.lblVersion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(68, 21);
            this.lblVersion.TabIndex = 4;
            this.lblVersion.Text = "Version";
            // 
            // linkAltaria
            // 
            this.linkAltaria.AutoSize = true;
            this.linkAltaria.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.linkAltaria.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
            this.linkAltaria.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkAltaria.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkAltaria.Location = new System.Drawing.Point(36, 198);
            this.linkAltaria.Name = "linkAltaria";
            this.linkAltaria.Size = new System.Drawing.Size(95, 21);
            this.linkAltaria.TabIndex = 1;
            this.linkAltaria.TabStop = true;
            this.linkAltaria.Text = "Altaria.com";
            this.linkAltaria.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkAltaria_LinkClicked);
            // 
            // linkEula
            // 
            this.linkEula.AutoSize = true;
            this.linkEula.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.linkEula.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
            this.linkEula.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkEula.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkEula.Location = new System.Drawing.Point(36, 288);
            this.linkEula.Name = "linkEula";
            this.linkEula.Size = new System.Drawing.Size(256, 21);
            this.linkEula.TabIndex = 2;
            this.linkEula.TabStop = true;
            this.linkEula.Text = "End User Licensing Agreement";
            this.linkEula.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkEula_LinkClicked);
            // 
            // linkSupport
            // 
            this.linkSupport.AutoSize = true;
            this.linkSupport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.linkSupport.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
            this.linkSupport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkSupport.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkSupport.Location = new System.Drawing.Point(36, 228);
            this.linkSupport.Name = "linkSupport";
            this.linkSupport.Size = new System.Drawing.Size(185, 21);
            this.linkSupport.TabIndex = 4;
            this.linkSupport.TabStop = true;
            this.linkSupport.Text = "Altaria Online Support";
            this.linkSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkSupport_LinkClicked);
            // 
            // antiAliasingLabel4
            // 
            this.antiAliasingLabel4.AutoSize = true;
            this.antiAliasingLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.antiAliasingLabel4.Font = new System.Drawing.Font("Calibre Semibold", 15F);
            this.antiAliasingLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel4.Location = new System.Drawing.Point(36, 355);
            this.antiAliasingLabel4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel4.Name = "antiAliasingLabel4";
            this.antiAliasingLabel4.Size = new System.Drawing.Size(343, 23);
            this.antiAliasingLabel4.TabIndex = 8;
            this.antiAliasingLabel4.Text = "100 Sample Street Springfield XX 00000";
            // 
            // antiAliasingLabel6
            // 
            this.antiAliasingLabel6.AutoSize = true;
            this.antiAliasingLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.antiAliasingLabel6.Font = new System.Drawing.Font("Calibre Semibold", 15F);
            this.antiAliasingLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.antiAliasingLabel6.Location = new System.Drawing.Point(36, 378);
            this.antiAliasingLabel6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.antiAliasingLabel6.MaximumSize = new System.Drawing.Size(780, 50);
            this.antiAliasingLabel6.Name = "antiAliasingLabel6";
            this.antiAliasingLabel6.Size = new System.Drawing.Size(774, 23);
            this.antiAliasingLabel6.TabIndex = 10;
            this.antiAliasingLabel6.Text = "Altaria is a trademark of Altaria Co. or one of its affiliated companies. Copyright" +
    " ©2019 Altaria Co.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.pictureBox1.Image = global::Lorlara.FenlaRa.FenlaRaUi.MainImages.about_verlogo_2x;
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(36, 120);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(168, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // linkPdfHelpDocumentation
            // 
            this.linkPdfHelpDocumentation.AutoSize = true;
            this.linkPdfHelpDocumentation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.linkPdfHelpDocumentation.Font = new System.Drawing.Font("Calibre Medium", 14F, System.Drawing.FontStyle.Bold);
            this.linkPdfHelpDocumentation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.linkPdfHelpDocumentation.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkPdfHelpDocumentation.Location = new System.Drawing.Point(36, 258);
            this.linkPdfHelpDocumentation.Name = "linkPdfHelpDocumentation";
            this.linkPdfHelpDocumentation.Size = new System.Drawing.Size(212, 21);
            this.linkPdfHelpDocumentation.TabIndex = 3;
            this.linkPdfHelpDocumentation.TabStop = true;
            this.linkPdfHelpDocumentation.Text = "PDF Help Documentation";
            this.linkPdfHelpDocumentation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LinkPdfHelpDocumentation_LinkClicked);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.panel3.Controls.Add(this.linkPdfHelpDocumentation);
            this.panel3.Controls.Add(this.antiAliasingLabel4);
            this.panel3.Controls.Add(this.linkSupport);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.linkEula);
            this.panel3.Controls.Add(this.lblHardCodedVersion);
            this.panel3.Controls.Add(this.linkAltaria);
            this.panel3.Controls.Add(this.antiAliasingLabel6);
            this.panel3.Controls.Add(this.lblVersion);
            this.panel3.Controls.Add(this.antiAliasingLabel2);
            this.panel3.Location = new System.Drawing.Point(31, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(900, 466);
            this.panel3.TabIndex = 38;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.antiAliasingLabel1);
            this.Controls.Add(this.panel3);
            this.Font = new System.Drawing.Font("Calibre Regular", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "About";
            this.Size = new System.Drawing.Size(960, 610);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

        private AntiAliasingLabel antiAliasingLabel1;
        private AntiAliasingLabel antiAliasingLabel2;
        private AntiAliasingLabel lblHardCodedVersion;
        private AntiAliasingLabel lblVersion;
        private UpsLinkLabel linkAltaria;
        private UpsLinkLabel linkEula;
        private UpsLinkLabel linkSupport;
        private AntiAliasingLabel antiAliasingLabel4;
        private AntiAliasingLabel antiAliasingLabel6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private UpsLinkLabel linkPdfHelpDocumentation;
        private System.Windows.Forms.Panel panel3;
    }
}
