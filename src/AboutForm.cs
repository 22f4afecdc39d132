/*
 * Shows a fixed-size About dialog whose two link labels open their targets through the shell. The
 * designer gives both labels empty link areas, InitializeGuiSettings then attaches one link to
 * each, and each click handler marks that link visited and passes its LinkData string to
 * Process.Start.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;


namespace TakatisSC
{
	/// <summary>
	/// Zusammenfassung für AboutForm.
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel llEmail;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.LinkLabel llwww;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutForm()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			InitializeGuiSettings();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Must run after InitializeComponent, which sets each LinkArea to (0, 0); until these
		/// entries are added the labels have no clickable link and the handlers' Links[0] would not
		/// exist.
		/// </summary>
		private void InitializeGuiSettings()
		{
			this.llEmail.Links.Add(0,14,"Mailto:me@dev.example");
			this.llwww.Links.Add(0,16,"www.site.example");
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.llEmail = new System.Windows.Forms.LinkLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.llwww = new System.Windows.Forms.LinkLabel();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// llEmail
			// 
			this.llEmail.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llEmail.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llEmail.Location = new System.Drawing.Point(64, 112);
			this.llEmail.Name = "llEmail";
			this.llEmail.Size = new System.Drawing.Size(136, 14);
			this.llEmail.TabIndex = 0;
			this.llEmail.Text = "me@dev.example";
			this.llEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llEmail_LinkClicked);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label3,
																					this.label2,
																					this.label1,
																					this.llwww,
																					this.llEmail});
			this.groupBox1.Location = new System.Drawing.Point(8, 1);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(216, 159);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// llwww
			// 
			this.llwww.LinkArea = new System.Windows.Forms.LinkArea(0, 0);
			this.llwww.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.llwww.Location = new System.Drawing.Point(64, 128);
			this.llwww.Name = "llwww";
			this.llwww.Size = new System.Drawing.Size(136, 14);
			this.llwww.TabIndex = 1;
			this.llwww.Text = "www.site.example";
			this.llwww.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llwww_LinkClicked);
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(48, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.TabIndex = 2;
			this.label1.Text = "Takatis Trainer";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(64, 72);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(100, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "Developed in C#";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(62, 40);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(104, 23);
			this.label3.TabIndex = 4;
			this.label3.Text = "by jdoe in July 2k2";
			// 
			// AboutForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(234, 167);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AboutForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void llEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Links[0] is the single link added in InitializeGuiSettings; marking it visited makes
			// the label draw it in the visited colour before the shell opens its LinkData.
			this.llEmail.Links[0].Visited = true;
			Process.Start(e.Link.LinkData.ToString());
		}

		private void llwww_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.llwww.Links[0].Visited=true;
		
			Process.Start(e.Link.LinkData.ToString());			
		}
	}
}
