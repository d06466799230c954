/*
 * Registration window offering a purchase link, a hidden evaluation button and an "Already Paid"
 * path that reveals an activation panel laid over the rest of the form. Inside that panel, two
 * buttons each show a sub-panel; both sub-panels sit at the same spot. One sub-panel checks a
 * typed key against GlobalData.activatemain and then calls PrerequisiteClass.ActivateNow. The
 * other starts a background thread that passes the typed email, a subject and a wait box to
 * SendEmail.Send. Back labels hide both sub-panels and clear the note text.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace PDF_Splitter_and_Protector
{
	public class Trial : Form
	{
		internal GroupBox gb_activatemode;
		internal RadioButton RadioButton3;
		internal RadioButton RadioButton2;
		internal RadioButton RadioButton1;
		internal GroupBox gb_activatekey;
		internal TextBox txt_activatekey;
		internal Label Label2;
		internal Button btn_activatekey;
		internal GroupBox gb_requestkey;
		internal TextBox txt_requestkeyemail;
		internal Label Label1;
		internal Button btn_requestkey;
		internal Button btn_haveactivationkey;
		internal Button btn_getactivationkey;
		internal Button btn_alreadypaid;
		internal Label Label3;
		internal Button btn_buy;
		public Button btn_eval;
		internal Label Label6;
		internal Label Label5;
		internal Label Label4;
		internal Label lbl_close_gb_getactivatemode;
		internal Label lbl_gbclose_requestkey;
		internal Label lbl_gbclose_activatekey;
		private ToolTip toolTip1;
		private Label lbl_activationmode_msg;
		private LinkLabel buynow_link1;
		private Label lbl_notbought;
		private GroupBox groupBox1;
		private GroupBox gbSendingMail;
		private Label lblSendingMailWait;
		private PictureBox pictureBox5;
		/// <summary>
		/// Disposing the components container also disposes toolTip1, the only component created
		/// with it.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Trial));
			this.gb_activatemode = new System.Windows.Forms.GroupBox();
			this.gbSendingMail = new System.Windows.Forms.GroupBox();
			this.lblSendingMailWait = new System.Windows.Forms.Label();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.lbl_activationmode_msg = new System.Windows.Forms.Label();
			this.lbl_close_gb_getactivatemode = new System.Windows.Forms.Label();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.RadioButton3 = new System.Windows.Forms.RadioButton();
			this.RadioButton2 = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buynow_link1 = new System.Windows.Forms.LinkLabel();
			this.lbl_notbought = new System.Windows.Forms.Label();
			this.gb_activatekey = new System.Windows.Forms.GroupBox();
			this.lbl_gbclose_activatekey = new System.Windows.Forms.Label();
			this.txt_activatekey = new System.Windows.Forms.TextBox();
			this.Label2 = new System.Windows.Forms.Label();
			this.btn_activatekey = new System.Windows.Forms.Button();
			this.gb_requestkey = new System.Windows.Forms.GroupBox();
			this.txt_requestkeyemail = new System.Windows.Forms.TextBox();
			this.lbl_gbclose_requestkey = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.btn_requestkey = new System.Windows.Forms.Button();
			this.btn_haveactivationkey = new System.Windows.Forms.Button();
			this.btn_getactivationkey = new System.Windows.Forms.Button();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.btn_alreadypaid = new System.Windows.Forms.Button();
			this.Label3 = new System.Windows.Forms.Label();
			this.btn_buy = new System.Windows.Forms.Button();
			this.btn_eval = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.gb_activatemode.SuspendLayout();
			this.gbSendingMail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox5).BeginInit();
			this.groupBox1.SuspendLayout();
			this.gb_activatekey.SuspendLayout();
			this.gb_requestkey.SuspendLayout();
			base.SuspendLayout();
			this.gb_activatemode.Controls.Add(this.gbSendingMail);
			this.gb_activatemode.Controls.Add(this.lbl_activationmode_msg);
			this.gb_activatemode.Controls.Add(this.lbl_close_gb_getactivatemode);
			this.gb_activatemode.Controls.Add(this.Label6);
			this.gb_activatemode.Controls.Add(this.Label5);
			this.gb_activatemode.Controls.Add(this.Label4);
			this.gb_activatemode.Controls.Add(this.RadioButton3);
			this.gb_activatemode.Controls.Add(this.RadioButton2);
			this.gb_activatemode.Controls.Add(this.groupBox1);
			this.gb_activatemode.Controls.Add(this.gb_activatekey);
			this.gb_activatemode.Controls.Add(this.gb_requestkey);
			this.gb_activatemode.Controls.Add(this.btn_haveactivationkey);
			this.gb_activatemode.Controls.Add(this.btn_getactivationkey);
			this.gb_activatemode.Controls.Add(this.RadioButton1);
			this.gb_activatemode.Font = new System.Drawing.Font("Wingdings", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gb_activatemode.Location = new System.Drawing.Point(5, 3);
			this.gb_activatemode.Name = "gb_activatemode";
			this.gb_activatemode.Size = new System.Drawing.Size(478, 199);
			this.gb_activatemode.TabIndex = 10;
			this.gb_activatemode.TabStop = false;
			this.gb_activatemode.Text = "Professional Software Activation Mode";
			this.gb_activatemode.Visible = false;
			this.gbSendingMail.Controls.Add(this.lblSendingMailWait);
			this.gbSendingMail.Controls.Add(this.pictureBox5);
			this.gbSendingMail.Location = new System.Drawing.Point(138, 49);
			this.gbSendingMail.Name = "gbSendingMail";
			this.gbSendingMail.Size = new System.Drawing.Size(250, 63);
			this.gbSendingMail.TabIndex = 20;
			this.gbSendingMail.TabStop = false;
			this.gbSendingMail.Text = "Please Wait...";
			this.gbSendingMail.Visible = false;
			this.lblSendingMailWait.AutoSize = true;
			this.lblSendingMailWait.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lblSendingMailWait.Location = new System.Drawing.Point(70, 22);
			this.lblSendingMailWait.Name = "lblSendingMailWait";
			this.lblSendingMailWait.Size = new System.Drawing.Size(168, 26);
			this.lblSendingMailWait.TabIndex = 1;
			this.lblSendingMailWait.Text = "Sending ActivationKey Code \r\nRequest";
			this.pictureBox5.Image = PDF_Splitter_and_Protector.Properties.Resources.loading2;
			this.pictureBox5.Location = new System.Drawing.Point(6, 15);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(58, 44);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pictureBox5.TabIndex = 0;
			this.pictureBox5.TabStop = false;
			this.lbl_activationmode_msg.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_activationmode_msg.Location = new System.Drawing.Point(212, 72);
			this.lbl_activationmode_msg.Name = "lbl_activationmode_msg";
			this.lbl_activationmode_msg.Size = new System.Drawing.Size(262, 47);
			this.lbl_activationmode_msg.TabIndex = 16;
			this.lbl_close_gb_getactivatemode.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_close_gb_getactivatemode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_close_gb_getactivatemode.Image = (System.Drawing.Image)componentResourceManager.GetObject("lbl_close_gb_getactivatemode.Image");
			this.lbl_close_gb_getactivatemode.Location = new System.Drawing.Point(450, 12);
			this.lbl_close_gb_getactivatemode.Name = "lbl_close_gb_getactivatemode";
			this.lbl_close_gb_getactivatemode.Size = new System.Drawing.Size(22, 22);
			this.lbl_close_gb_getactivatemode.TabIndex = 15;
			this.lbl_close_gb_getactivatemode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbl_close_gb_getactivatemode, "Close Activation Mode");
			this.lbl_close_gb_getactivatemode.Click += new System.EventHandler(this.lbl_close_gb_getactivatemode_Click);
			this.Label6.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label6.Image = (System.Drawing.Image)componentResourceManager.GetObject("Label6.Image");
			this.Label6.Location = new System.Drawing.Point(35, 76);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(32, 24);
			this.Label6.TabIndex = 13;
			this.Label5.Enabled = false;
			this.Label5.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label5.Image = (System.Drawing.Image)componentResourceManager.GetObject("Label5.Image");
			this.Label5.Location = new System.Drawing.Point(35, 52);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(32, 24);
			this.Label5.TabIndex = 12;
			this.Label4.Enabled = false;
			this.Label4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label4.Image = (System.Drawing.Image)componentResourceManager.GetObject("Label4.Image");
			this.Label4.Location = new System.Drawing.Point(35, 28);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(32, 24);
			this.Label4.TabIndex = 11;
			this.RadioButton3.AutoSize = true;
			this.RadioButton3.Checked = true;
			this.RadioButton3.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.RadioButton3.Location = new System.Drawing.Point(73, 75);
			this.RadioButton3.Name = "RadioButton3";
			this.RadioButton3.Size = new System.Drawing.Size(106, 17);
			this.RadioButton3.TabIndex = 2;
			this.RadioButton3.TabStop = true;
			this.RadioButton3.Text = "Online Activation";
			this.RadioButton3.UseVisualStyleBackColor = true;
			this.RadioButton2.AutoSize = true;
			this.RadioButton2.Enabled = false;
			this.RadioButton2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.RadioButton2.Location = new System.Drawing.Point(73, 51);
			this.RadioButton2.Name = "RadioButton2";
			this.RadioButton2.Size = new System.Drawing.Size(100, 17);
			this.RadioButton2.TabIndex = 1;
			this.RadioButton2.Text = "Email Activation";
			this.RadioButton2.UseVisualStyleBackColor = true;
			this.groupBox1.Controls.Add(this.buynow_link1);
			this.groupBox1.Controls.Add(this.lbl_notbought);
			this.groupBox1.Location = new System.Drawing.Point(218, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 37);
			this.groupBox1.TabIndex = 18;
			this.groupBox1.TabStop = false;
			this.buynow_link1.AutoSize = true;
			this.buynow_link1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.buynow_link1.Location = new System.Drawing.Point(130, 15);
			this.buynow_link1.Name = "buynow_link1";
			this.buynow_link1.Size = new System.Drawing.Size(55, 13);
			this.buynow_link1.TabIndex = 16;
			this.buynow_link1.TabStop = true;
			this.buynow_link1.Text = "BUY Now";
			this.buynow_link1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.buynow_link1_LinkClicked);
			this.lbl_notbought.AutoSize = true;
			this.lbl_notbought.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_notbought.Location = new System.Drawing.Point(10, 15);
			this.lbl_notbought.Name = "lbl_notbought";
			this.lbl_notbought.Size = new System.Drawing.Size(120, 13);
			this.lbl_notbought.TabIndex = 17;
			this.lbl_notbought.Text = "If You NOT Purchased :";
			this.gb_activatekey.Controls.Add(this.lbl_gbclose_activatekey);
			this.gb_activatekey.Controls.Add(this.txt_activatekey);
			this.gb_activatekey.Controls.Add(this.Label2);
			this.gb_activatekey.Controls.Add(this.btn_activatekey);
			this.gb_activatekey.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gb_activatekey.Location = new System.Drawing.Point(2, 115);
			this.gb_activatekey.Name = "gb_activatekey";
			this.gb_activatekey.Size = new System.Drawing.Size(474, 82);
			this.gb_activatekey.TabIndex = 5;
			this.gb_activatekey.TabStop = false;
			this.gb_activatekey.Visible = false;
			this.lbl_gbclose_activatekey.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_gbclose_activatekey.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_gbclose_activatekey.Image = (System.Drawing.Image)componentResourceManager.GetObject("lbl_gbclose_activatekey.Image");
			this.lbl_gbclose_activatekey.Location = new System.Drawing.Point(3, 10);
			this.lbl_gbclose_activatekey.Name = "lbl_gbclose_activatekey";
			this.lbl_gbclose_activatekey.Size = new System.Drawing.Size(27, 23);
			this.lbl_gbclose_activatekey.TabIndex = 15;
			this.lbl_gbclose_activatekey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbl_gbclose_activatekey, "Back");
			this.lbl_gbclose_activatekey.Click += new System.EventHandler(this.lbl_gbclose_activatekey_Click);
			this.txt_activatekey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_activatekey.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.txt_activatekey.Location = new System.Drawing.Point(128, 22);
			this.txt_activatekey.Name = "txt_activatekey";
			this.txt_activatekey.Size = new System.Drawing.Size(331, 21);
			this.txt_activatekey.TabIndex = 2;
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(42, 25);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(83, 13);
			this.Label2.TabIndex = 1;
			this.Label2.Text = "Activation Key :";
			this.btn_activatekey.Location = new System.Drawing.Point(318, 45);
			this.btn_activatekey.Name = "btn_activatekey";
			this.btn_activatekey.Size = new System.Drawing.Size(142, 25);
			this.btn_activatekey.TabIndex = 0;
			this.btn_activatekey.Text = "Activate Key Now";
			this.toolTip1.SetToolTip(this.btn_activatekey, "Click here for ActivateKey");
			this.btn_activatekey.UseVisualStyleBackColor = true;
			this.btn_activatekey.Click += new System.EventHandler(this.btn_activatekey_Click);
			this.gb_requestkey.Controls.Add(this.txt_requestkeyemail);
			this.gb_requestkey.Controls.Add(this.lbl_gbclose_requestkey);
			this.gb_requestkey.Controls.Add(this.Label1);
			this.gb_requestkey.Controls.Add(this.btn_requestkey);
			this.gb_requestkey.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.gb_requestkey.Location = new System.Drawing.Point(2, 115);
			this.gb_requestkey.Name = "gb_requestkey";
			this.gb_requestkey.Size = new System.Drawing.Size(474, 82);
			this.gb_requestkey.TabIndex = 3;
			this.gb_requestkey.TabStop = false;
			this.gb_requestkey.Visible = false;
			this.txt_requestkeyemail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txt_requestkeyemail.Location = new System.Drawing.Point(128, 22);
			this.txt_requestkeyemail.Name = "txt_requestkeyemail";
			this.txt_requestkeyemail.Size = new System.Drawing.Size(331, 21);
			this.txt_requestkeyemail.TabIndex = 2;
			this.toolTip1.SetToolTip(this.txt_requestkeyemail, "Please enter the same Email ID through which you have been made Payment.");
			this.lbl_gbclose_requestkey.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_gbclose_requestkey.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.lbl_gbclose_requestkey.Image = (System.Drawing.Image)componentResourceManager.GetObject("lbl_gbclose_requestkey.Image");
			this.lbl_gbclose_requestkey.Location = new System.Drawing.Point(3, 10);
			this.lbl_gbclose_requestkey.Name = "lbl_gbclose_requestkey";
			this.lbl_gbclose_requestkey.Size = new System.Drawing.Size(27, 23);
			this.lbl_gbclose_requestkey.TabIndex = 14;
			this.lbl_gbclose_requestkey.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.toolTip1.SetToolTip(this.lbl_gbclose_requestkey, "Back");
			this.lbl_gbclose_requestkey.Click += new System.EventHandler(this.lbl_close_gb_getactivatekey_Click);
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(73, 25);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(52, 13);
			this.Label1.TabIndex = 1;
			this.Label1.Text = "Email ID :";
			this.btn_requestkey.Location = new System.Drawing.Point(318, 45);
			this.btn_requestkey.Name = "btn_requestkey";
			this.btn_requestkey.Size = new System.Drawing.Size(142, 25);
			this.btn_requestkey.TabIndex = 0;
			this.btn_requestkey.Text = "Request ActivationKey";
			this.btn_requestkey.UseVisualStyleBackColor = true;
			this.btn_requestkey.Click += new System.EventHandler(this.btn_keyrequest_Click);
			this.btn_haveactivationkey.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_haveactivationkey.Image = (System.Drawing.Image)componentResourceManager.GetObject("btn_haveactivationkey.Image");
			this.btn_haveactivationkey.Location = new System.Drawing.Point(239, 144);
			this.btn_haveactivationkey.Name = "btn_haveactivationkey";
			this.btn_haveactivationkey.Size = new System.Drawing.Size(176, 33);
			this.btn_haveactivationkey.TabIndex = 2;
			this.btn_haveactivationkey.Text = "Already Have ActivationKey";
			this.btn_haveactivationkey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_haveactivationkey.UseVisualStyleBackColor = true;
			this.btn_haveactivationkey.Click += new System.EventHandler(this.btn_haveactivationkey_Click);
			this.btn_getactivationkey.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.btn_getactivationkey.Image = (System.Drawing.Image)componentResourceManager.GetObject("btn_getactivationkey.Image");
			this.btn_getactivationkey.Location = new System.Drawing.Point(63, 144);
			this.btn_getactivationkey.Name = "btn_getactivationkey";
			this.btn_getactivationkey.Size = new System.Drawing.Size(176, 33);
			this.btn_getactivationkey.TabIndex = 1;
			this.btn_getactivationkey.Text = "Get ActivationKey";
			this.btn_getactivationkey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_getactivationkey.UseVisualStyleBackColor = true;
			this.btn_getactivationkey.Click += new System.EventHandler(this.btn_getactivationkey_Click);
			this.RadioButton1.AutoSize = true;
			this.RadioButton1.Enabled = false;
			this.RadioButton1.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.RadioButton1.Location = new System.Drawing.Point(73, 27);
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.Size = new System.Drawing.Size(102, 17);
			this.RadioButton1.TabIndex = 0;
			this.RadioButton1.Text = "Over TelePhone";
			this.RadioButton1.UseVisualStyleBackColor = true;
			this.btn_alreadypaid.Image = (System.Drawing.Image)componentResourceManager.GetObject("btn_alreadypaid.Image");
			this.btn_alreadypaid.Location = new System.Drawing.Point(114, 149);
			this.btn_alreadypaid.Name = "btn_alreadypaid";
			this.btn_alreadypaid.Size = new System.Drawing.Size(130, 40);
			this.btn_alreadypaid.TabIndex = 12;
			this.btn_alreadypaid.Text = "Already Paid";
			this.btn_alreadypaid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_alreadypaid.UseVisualStyleBackColor = true;
			this.btn_alreadypaid.Click += new System.EventHandler(this.btn_alreadypaid_Click);
			this.Label3.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.Label3.Location = new System.Drawing.Point(6, 6);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(477, 94);
			this.Label3.TabIndex = 11;
			this.Label3.Text = componentResourceManager.GetString("Label3.Text");
			this.btn_buy.Image = (System.Drawing.Image)componentResourceManager.GetObject("btn_buy.Image");
			this.btn_buy.Location = new System.Drawing.Point(244, 149);
			this.btn_buy.Name = "btn_buy";
			this.btn_buy.Size = new System.Drawing.Size(130, 40);
			this.btn_buy.TabIndex = 9;
			this.btn_buy.Text = "   BUY";
			this.btn_buy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btn_buy.UseVisualStyleBackColor = true;
			this.btn_buy.Click += new System.EventHandler(this.btn_buy_Click);
			this.btn_eval.Enabled = false;
			this.btn_eval.Location = new System.Drawing.Point(25, 149);
			this.btn_eval.Name = "btn_eval";
			this.btn_eval.Size = new System.Drawing.Size(89, 40);
			this.btn_eval.TabIndex = 13;
			this.btn_eval.Text = "Try It Now";
			this.btn_eval.UseVisualStyleBackColor = true;
			this.btn_eval.Visible = false;
			this.btn_eval.Click += new System.EventHandler(this.btn_eval_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(488, 208);
			base.Controls.Add(this.gb_activatemode);
			base.Controls.Add(this.Label3);
			base.Controls.Add(this.btn_alreadypaid);
			base.Controls.Add(this.btn_buy);
			base.Controls.Add(this.btn_eval);
			base.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "Trial";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "VelleRio Software Registration Form - VelleRio Inc";
			this.gb_activatemode.ResumeLayout(false);
			this.gb_activatemode.PerformLayout();
			this.gbSendingMail.ResumeLayout(false);
			this.gbSendingMail.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox5).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gb_activatekey.ResumeLayout(false);
			this.gb_activatekey.PerformLayout();
			this.gb_requestkey.ResumeLayout(false);
			this.gb_requestkey.PerformLayout();
			base.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components = null;
		public Trial()
		{
			this.InitializeComponent();
		}
		private void btn_eval_Click(object sender, EventArgs e)
		{
			// The flag is set before MainForm is constructed, so code running during that
			// construction already sees it.
			GlobalData.evaluateOn = true;
			Form form = new MainForm();
			form.Show();
			this.Close();
		}
		private void btn_buy_Click(object sender, EventArgs e)
		{
			GlobalMethod.StartURL(GlobalMethod.buyUrl);
		}
		private void btn_activatekey_Click(object sender, EventArgs e)
		{
			// Trimming makes whitespace-only input count as empty.
			if (this.txt_activatekey.Text.Trim() == "")
			{
				MessageBox.Show("Enter ActivationKey Code Received from Vendor!", "Empty ActivationKey", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.txt_activatekey.Focus();
				return;
			}
			// The comparison is exact and case-sensitive after trimming, so " abc " matches "abc"
			// but "ABC" does not.
			if (this.txt_activatekey.Text.Trim() != GlobalData.activatemain)
			{
				MessageBox.Show("Entered ActivationKey is Not Valid for the Software!\nPlease Contact to Vendor at support@softvendor.example", "Invalid ActivationKey", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.txt_activatekey.Focus();
				return;
			}
			if (this.txt_activatekey.Text.Trim() == GlobalData.activatemain)
			{
				// The form closes whatever ActivateNow returns; the success message appears only
				// when it returns true.
				if (PrerequisiteClass.ActivateNow(GlobalData.activatemain))
				{
					MessageBox.Show("Software has been SuccessFully Registered!", "ActivationKey Accepted", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				this.Close();
			}
		}
		private void btn_keyrequest_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.txt_requestkeyemail.Text.Trim() == "")
				{
					MessageBox.Show("Please give the correct email address through which\nYou have been made PAYMENT for the software!", "Correct Email Address", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					this.txt_requestkeyemail.Focus();
				}
				else
				{
					// The wait box is shown before the thread starts and is handed to
					// SendEmail.Send along with the address.
					this.gbSendingMail.Visible = true;
					new Thread(delegate()
					{
						// The subject joins consumer code, "- (", product code and ")", so
						// consumer "C1" and product "P2" give "C1- (P2)".
						SendEmail.Send(this.txt_requestkeyemail.Text.Trim(), GlobalData.consumercode + "- (" + GlobalData.ProductCode + ")", this.gbSendingMail);
					}).Start();
				}
			}
			catch
			{
			}
		}
		private void lbl_close_gb_getactivatemode_Click(object sender, EventArgs e)
		{
			// Hiding the outer panel leaves the sub-panels' own Visible flags unchanged, so
			// "Already Paid" brings back whichever sub-panel was open.
			this.gb_activatemode.Visible = false;
		}
		private void lbl_close_gb_getactivatekey_Click(object sender, EventArgs e)
		{
			this.closeActivateKey();
		}
		private void lbl_gbclose_activatekey_Click(object sender, EventArgs e)
		{
			this.closeActivateKey();
		}
		/// <summary>
		/// Both back labels end here, and both sub-panels are hidden because they share one
		/// location.
		/// </summary>
		private void closeActivateKey()
		{
			this.lbl_activationmode_msg.Text = "";
			this.gb_activatekey.Visible = false;
			this.gb_requestkey.Visible = false;
		}
		private void btn_haveactivationkey_Click(object sender, EventArgs e)
		{
			// The sub-panel spans y 115 to 197 and so covers the two choice buttons at y 144.
			this.gb_activatekey.Visible = true;
			this.lbl_activationmode_msg.Text = "Note : Please Enter the ActivationKey which you Received from the vendor after Made Payment for the Software.";
		}
		private void btn_getactivationkey_Click(object sender, EventArgs e)
		{
			this.gb_requestkey.Visible = true;
			this.lbl_activationmode_msg.Text = "Note : Please Enter the Same Email ID that you have used during Payment for this Software.";
		}
		private void btn_alreadypaid_Click(object sender, EventArgs e)
		{
			// The panel spans nearly the whole client area and covers the message, Buy and Already
			// Paid controls.
			this.gb_activatemode.Visible = true;
		}
		private void buynow_link1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the same purchase URL as btn_buy.
			GlobalMethod.StartURL(GlobalMethod.buyUrl);
		}
	}
}
