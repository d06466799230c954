/*
 * Main window with Register, Help and Feedback buttons. When GlobalData.evaluateOn is set at
 * construction, Register is shown and the title gains " (Evaluation Version)". Register opens
 * registration through PrerequisiteClass, and the other two open pages through
 * GlobalMethod.StartURL.
 */
using System;
using System.Windows.Forms;
namespace PDF_Splitter_and_Protector
{
	/// <summary>
	/// Main window. In evaluation its title says so and it offers Register.
	/// </summary>
	public class MainForm : Form
	{
		internal Button btn_register;
		internal Button btn_help;
		internal Button btn_feedback;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_register = new System.Windows.Forms.Button();
			this.btn_help = new System.Windows.Forms.Button();
			this.btn_feedback = new System.Windows.Forms.Button();
			base.SuspendLayout();
			this.btn_register.Location = new System.Drawing.Point(12, 12);
			this.btn_register.Name = "btn_register";
			this.btn_register.Size = new System.Drawing.Size(100, 30);
			this.btn_register.TabIndex = 0;
			this.btn_register.Text = "Register";
			this.btn_register.UseVisualStyleBackColor = true;
			this.btn_register.Visible = false;
			this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
			this.btn_help.Location = new System.Drawing.Point(118, 12);
			this.btn_help.Name = "btn_help";
			this.btn_help.Size = new System.Drawing.Size(100, 30);
			this.btn_help.TabIndex = 1;
			this.btn_help.Text = "Help";
			this.btn_help.UseVisualStyleBackColor = true;
			this.btn_help.Click += new System.EventHandler(this.btn_help_Click);
			this.btn_feedback.Location = new System.Drawing.Point(224, 12);
			this.btn_feedback.Name = "btn_feedback";
			this.btn_feedback.Size = new System.Drawing.Size(100, 30);
			this.btn_feedback.TabIndex = 2;
			this.btn_feedback.Text = "Feedback";
			this.btn_feedback.UseVisualStyleBackColor = true;
			this.btn_feedback.Click += new System.EventHandler(this.btn_feedback_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(488, 208);
			base.Controls.Add(this.btn_register);
			base.Controls.Add(this.btn_help);
			base.Controls.Add(this.btn_feedback);
			base.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Name = "MainForm";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PDF Splitter and Protector - VelleRio Inc";
			base.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components = null;
		public MainForm()
		{
			this.InitializeComponent();
			// The flag is read only here, so a later change does not alter an open window.
			if (GlobalData.evaluateOn)
			{
				this.Text += " (Evaluation Version)";
				this.btn_register.Visible = true;
			}
		}
		private void btn_register_Click(object sender, EventArgs e)
		{
			PrerequisiteClass.ShowRegistration();
		}
		private void btn_help_Click(object sender, EventArgs e)
		{
			GlobalMethod.StartURL(GlobalMethod.helpUrl);
		}
		private void btn_feedback_Click(object sender, EventArgs e)
		{
			GlobalMethod.StartURL(GlobalMethod.feedbackurl);
		}
	}
}
