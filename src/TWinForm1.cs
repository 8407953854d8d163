/*
 * Gearing calculator form. It reads a primary drive ratio, five gearbox ratios, front and rear
 * sprocket tooth counts and rear tyre dimensions from text boxes. From these it converts either an
 * engine speed into a road speed for each gear, or a road speed into an engine speed for each
 * gear. Each click handler parses every input again, so the text boxes are the only state kept
 * between clicks, and both handlers also write the sprocket ratio into OB_PDR. The constructor
 * runs InitializeComponent, which creates the controls and wires the events these handlers depend
 * on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Borland.Delphi.System;
using Borland.Delphi;
using Borland.Vcl.SysUtils;
using Unit = Borland.Vcl.SysUtils.Unit;

namespace gear
{
	/// <summary>
	/// Summary description for TWinForm1.
	/// </summary>
	public class TWinForm1 : Form
	{
	///<summary> 
	/// Required designer variable.
	///</summary>
	#region Designer
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button Button1;
		/// <summary>
		/// The OB_ boxes are read-only, silver outputs with no tab stop; the IB_ boxes are editable
		/// inputs whose designer texts act as default values.
		/// </summary>
		private System.Windows.Forms.TextBox OB_5;
		private System.Windows.Forms.TextBox OB_4;
		private System.Windows.Forms.TextBox OB_3;
		private System.Windows.Forms.TextBox OB_2;
		private System.Windows.Forms.TextBox OB_1;
		private System.Windows.Forms.TextBox IB_PRIMARY;
		private System.Windows.Forms.TextBox IB_TH;
		private System.Windows.Forms.TextBox IB_TW;
		private System.Windows.Forms.TextBox IB_RIM_SIZE;
		private System.Windows.Forms.TextBox IB_RS;
		private System.Windows.Forms.TextBox IB_FS;
		private System.Windows.Forms.TextBox IB_5GR;
		private System.Windows.Forms.TextBox IB_4GR;
		private System.Windows.Forms.TextBox IB_3GR;
		private System.Windows.Forms.TextBox IB_2GR;
		private System.Windows.Forms.TextBox IB_1GR;
		private System.Windows.Forms.Label Label19;
		private System.Windows.Forms.Label Label20;
		private System.Windows.Forms.Label Label17;
		private System.Windows.Forms.Label Label16;
		private System.Windows.Forms.Label Label15;
		private System.Windows.Forms.Label Label11;
		private System.Windows.Forms.Label Label10;
		private System.Windows.Forms.Label Label9;
		private System.Windows.Forms.Label Label8;
		private System.Windows.Forms.Label Label7;
		private System.Windows.Forms.Label Label5;
		private System.Windows.Forms.Label Label6;
		private System.Windows.Forms.Label Label3;
		private System.Windows.Forms.Label Label4;
		private System.Windows.Forms.Label Label1;
		private System.Windows.Forms.Label Label2;
		private System.Windows.Forms.Label Label14;
		private System.Windows.Forms.GroupBox GroupBox2;
		private System.Windows.Forms.TextBox IB_E_SPEED;
		private System.Windows.Forms.TextBox OB_PDR;
		private System.Windows.Forms.Label Label18;
		private System.Windows.Forms.Label Label21;
		private System.Windows.Forms.Label Label22;
		private System.Windows.Forms.Label Label23;
		private System.Windows.Forms.Label Label24;
		private System.Windows.Forms.Label Label25;
		private System.Windows.Forms.GroupBox GroupBox3;
		private System.Windows.Forms.TextBox IB_V_SPEED;
		private System.Windows.Forms.Button Button2;
		private System.Windows.Forms.TextBox OB_RPM1;
		private System.Windows.Forms.Label Label26;
		private System.Windows.Forms.Label Label27;
		private System.Windows.Forms.TextBox OB_RPM2;
		private System.Windows.Forms.Label Label28;
		private System.Windows.Forms.Label Label29;
		private System.Windows.Forms.TextBox OB_RPM3;
		private System.Windows.Forms.Label Label30;
		private System.Windows.Forms.Label Label31;
		private System.Windows.Forms.TextBox OB_RPM4;
		private System.Windows.Forms.Label Label32;
		private System.Windows.Forms.Label Label33;
		private System.Windows.Forms.TextBox OB_RPM5;
		private System.Windows.Forms.Label Label34;
		private System.Windows.Forms.Label Label35;
		private System.Windows.Forms.Label Label36;
		private System.Windows.Forms.Label Label37;
		private System.Windows.Forms.Label Label38;
		private System.Windows.Forms.GroupBox GroupBox1;
		private System.Windows.Forms.GroupBox GroupBox4;
		private System.Windows.Forms.GroupBox GroupBox5;
		private System.Windows.Forms.GroupBox GroupBox6;
		private System.Windows.Forms.GroupBox GroupBox7;
		private System.Windows.Forms.PictureBox PictureBox1;
		
		/// <summary>
		/// Besides layout, this sets the starting input values and hooks up the Click, TextChanged
		/// and Load events.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TWinForm1));
			this.Button1 = new System.Windows.Forms.Button();
			this.IB_PRIMARY = new System.Windows.Forms.TextBox();
			this.OB_5 = new System.Windows.Forms.TextBox();
			this.OB_4 = new System.Windows.Forms.TextBox();
			this.OB_3 = new System.Windows.Forms.TextBox();
			this.OB_2 = new System.Windows.Forms.TextBox();
			this.OB_1 = new System.Windows.Forms.TextBox();
			this.IB_TH = new System.Windows.Forms.TextBox();
			this.IB_TW = new System.Windows.Forms.TextBox();
			this.IB_RIM_SIZE = new System.Windows.Forms.TextBox();
			this.IB_RS = new System.Windows.Forms.TextBox();
			this.IB_FS = new System.Windows.Forms.TextBox();
			this.IB_5GR = new System.Windows.Forms.TextBox();
			this.IB_4GR = new System.Windows.Forms.TextBox();
			this.IB_3GR = new System.Windows.Forms.TextBox();
			this.IB_2GR = new System.Windows.Forms.TextBox();
			this.IB_1GR = new System.Windows.Forms.TextBox();
			this.Label19 = new System.Windows.Forms.Label();
			this.Label20 = new System.Windows.Forms.Label();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label11 = new System.Windows.Forms.Label();
			this.Label10 = new System.Windows.Forms.Label();
			this.Label9 = new System.Windows.Forms.Label();
			this.Label8 = new System.Windows.Forms.Label();
			this.Label7 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.Label3 = new System.Windows.Forms.Label();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label14 = new System.Windows.Forms.Label();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.Label36 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label23 = new System.Windows.Forms.Label();
			this.Label22 = new System.Windows.Forms.Label();
			this.Label21 = new System.Windows.Forms.Label();
			this.Label18 = new System.Windows.Forms.Label();
			this.IB_E_SPEED = new System.Windows.Forms.TextBox();
			this.OB_PDR = new System.Windows.Forms.TextBox();
			this.Label6 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.Label37 = new System.Windows.Forms.Label();
			this.OB_RPM5 = new System.Windows.Forms.TextBox();
			this.Label34 = new System.Windows.Forms.Label();
			this.Label35 = new System.Windows.Forms.Label();
			this.OB_RPM4 = new System.Windows.Forms.TextBox();
			this.Label32 = new System.Windows.Forms.Label();
			this.Label33 = new System.Windows.Forms.Label();
			this.OB_RPM3 = new System.Windows.Forms.TextBox();
			this.Label30 = new System.Windows.Forms.Label();
			this.Label31 = new System.Windows.Forms.Label();
			this.OB_RPM2 = new System.Windows.Forms.TextBox();
			this.Label28 = new System.Windows.Forms.Label();
			this.Label29 = new System.Windows.Forms.Label();
			this.OB_RPM1 = new System.Windows.Forms.TextBox();
			this.Label26 = new System.Windows.Forms.Label();
			this.Label27 = new System.Windows.Forms.Label();
			this.IB_V_SPEED = new System.Windows.Forms.TextBox();
			this.Button2 = new System.Windows.Forms.Button();
			this.Label38 = new System.Windows.Forms.Label();
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.GroupBox6 = new System.Windows.Forms.GroupBox();
			this.GroupBox7 = new System.Windows.Forms.GroupBox();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.GroupBox2.SuspendLayout();
			this.GroupBox3.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.GroupBox6.SuspendLayout();
			this.GroupBox7.SuspendLayout();
			this.SuspendLayout();
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(40, 56);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(80, 32);
			this.Button1.TabIndex = 13;
			this.Button1.Text = "CACULATE";
			this.Button1.Click += new System.EventHandler(this.Button1_Click);
			// 
			// IB_PRIMARY
			// 
			this.IB_PRIMARY.BackColor = System.Drawing.Color.White;
			this.IB_PRIMARY.Location = new System.Drawing.Point(40, 32);
			this.IB_PRIMARY.Name = "IB_PRIMARY";
			this.IB_PRIMARY.Size = new System.Drawing.Size(40, 20);
			this.IB_PRIMARY.TabIndex = 1;
			this.IB_PRIMARY.Text = "2,083";
			// 
			// IB_TH
			// 
			this.IB_TH.BackColor = System.Drawing.Color.White;
			this.IB_TH.Location = new System.Drawing.Point(104, 40);
			this.IB_TH.Name = "IB_TH";
			this.IB_TH.Size = new System.Drawing.Size(32, 20);
			this.IB_TH.TabIndex = 10;
			this.IB_TH.Text = "80";
			this.IB_TH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// IB_TW
			// 
			this.IB_TW.BackColor = System.Drawing.Color.White;
			this.IB_TW.Location = new System.Drawing.Point(104, 16);
			this.IB_TW.Name = "IB_TW";
			this.IB_TW.Size = new System.Drawing.Size(32, 20);
			this.IB_TW.TabIndex = 9;
			this.IB_TW.Text = "130";
			this.IB_TW.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.IB_TW.TextChanged += new System.EventHandler(this.IB_TW_TextChanged);
			// 
			// IB_RIM_SIZE
			// 
			this.IB_RIM_SIZE.BackColor = System.Drawing.Color.White;
			this.IB_RIM_SIZE.Location = new System.Drawing.Point(104, 64);
			this.IB_RIM_SIZE.Name = "IB_RIM_SIZE";
			this.IB_RIM_SIZE.Size = new System.Drawing.Size(32, 20);
			this.IB_RIM_SIZE.TabIndex = 11;
			this.IB_RIM_SIZE.Text = "17";
			this.IB_RIM_SIZE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// IB_RS
			// 
			this.IB_RS.BackColor = System.Drawing.Color.White;
			this.IB_RS.Location = new System.Drawing.Point(104, 40);
			this.IB_RS.Name = "IB_RS";
			this.IB_RS.Size = new System.Drawing.Size(32, 20);
			this.IB_RS.TabIndex = 8;
			this.IB_RS.Text = "45";
			this.IB_RS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// IB_FS
			// 
			this.IB_FS.BackColor = System.Drawing.Color.White;
			this.IB_FS.Location = new System.Drawing.Point(104, 16);
			this.IB_FS.Name = "IB_FS";
			this.IB_FS.Size = new System.Drawing.Size(32, 20);
			this.IB_FS.TabIndex = 7;
			this.IB_FS.Text = "15";
			this.IB_FS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// IB_5GR
			// 
			this.IB_5GR.BackColor = System.Drawing.Color.White;
			this.IB_5GR.Location = new System.Drawing.Point(40, 120);
			this.IB_5GR.Name = "IB_5GR";
			this.IB_5GR.Size = new System.Drawing.Size(40, 20);
			this.IB_5GR.TabIndex = 6;
			this.IB_5GR.Text = "0,769";
			// 
			// IB_4GR
			// 
			this.IB_4GR.BackColor = System.Drawing.Color.White;
			this.IB_4GR.Location = new System.Drawing.Point(40, 96);
			this.IB_4GR.Name = "IB_4GR";
			this.IB_4GR.Size = new System.Drawing.Size(40, 20);
			this.IB_4GR.TabIndex = 5;
			this.IB_4GR.Text = "0,909";
			// 
			// IB_3GR
			// 
			this.IB_3GR.BackColor = System.Drawing.Color.White;
			this.IB_3GR.Location = new System.Drawing.Point(40, 72);
			this.IB_3GR.Name = "IB_3GR";
			this.IB_3GR.Size = new System.Drawing.Size(40, 20);
			this.IB_3GR.TabIndex = 4;
			this.IB_3GR.Text = "1,15";
			// 
			// IB_2GR
			// 
			this.IB_2GR.BackColor = System.Drawing.Color.White;
			this.IB_2GR.Location = new System.Drawing.Point(40, 48);
			this.IB_2GR.Name = "IB_2GR";
			this.IB_2GR.Size = new System.Drawing.Size(40, 20);
			this.IB_2GR.TabIndex = 3;
			this.IB_2GR.Text = "1,625";
			// 
			// IB_1GR
			// 
			this.IB_1GR.BackColor = System.Drawing.Color.White;
			this.IB_1GR.Location = new System.Drawing.Point(40, 24);
			this.IB_1GR.Name = "IB_1GR";
			this.IB_1GR.Size = new System.Drawing.Size(40, 20);
			this.IB_1GR.TabIndex = 2;
			this.IB_1GR.Text = "2,5";
			// 
			// Label19
			// 
			this.Label19.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label19.Location = new System.Drawing.Point(8, 192);
			this.Label19.Name = "Label19";
			this.Label19.Size = new System.Drawing.Size(112, 23);
			this.Label19.TabIndex = 95;
			this.Label19.Text = "5TH GEAR";
			this.Label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label20
			// 
			this.Label20.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label20.Location = new System.Drawing.Point(8, 168);
			this.Label20.Name = "Label20";
			this.Label20.Size = new System.Drawing.Size(112, 23);
			this.Label20.TabIndex = 93;
			this.Label20.Text = "4TH GEAR";
			this.Label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label17
			// 
			this.Label17.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label17.Location = new System.Drawing.Point(8, 144);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(112, 23);
			this.Label17.TabIndex = 91;
			this.Label17.Text = "3TH GEAR";
			this.Label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label16
			// 
			this.Label16.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label16.Location = new System.Drawing.Point(8, 120);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(112, 23);
			this.Label16.TabIndex = 89;
			this.Label16.Text = "2ND GEAR";
			this.Label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label15
			// 
			this.Label15.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label15.Location = new System.Drawing.Point(8, 96);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(112, 23);
			this.Label15.TabIndex = 87;
			this.Label15.Text = "1ST GEAR";
			this.Label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label11
			// 
			this.Label11.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label11.Location = new System.Drawing.Point(8, 40);
			this.Label11.Name = "Label11";
			this.Label11.Size = new System.Drawing.Size(96, 23);
			this.Label11.TabIndex = 68;
			this.Label11.Text = "TYRE HIGHT - %";
			this.Label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label10
			// 
			this.Label10.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label10.Location = new System.Drawing.Point(8, 16);
			this.Label10.Name = "Label10";
			this.Label10.Size = new System.Drawing.Size(96, 23);
			this.Label10.TabIndex = 66;
			this.Label10.Text = "TYRE WITH - MM";
			this.Label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label9
			// 
			this.Label9.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label9.Location = new System.Drawing.Point(8, 64);
			this.Label9.Name = "Label9";
			this.Label9.Size = new System.Drawing.Size(96, 23);
			this.Label9.TabIndex = 64;
			this.Label9.Text = "RIM SIZE - INCH";
			this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label8
			// 
			this.Label8.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label8.Location = new System.Drawing.Point(8, 40);
			this.Label8.Name = "Label8";
			this.Label8.Size = new System.Drawing.Size(96, 23);
			this.Label8.TabIndex = 62;
			this.Label8.Text = "REAR";
			this.Label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label7
			// 
			this.Label7.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label7.Location = new System.Drawing.Point(8, 16);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(96, 23);
			this.Label7.TabIndex = 61;
			this.Label7.Text = "FRONT";
			this.Label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label5
			// 
			this.Label5.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label5.Location = new System.Drawing.Point(8, 120);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(24, 23);
			this.Label5.TabIndex = 60;
			this.Label5.Text = "5";
			this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label3
			// 
			this.Label3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label3.Location = new System.Drawing.Point(8, 72);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(24, 23);
			this.Label3.TabIndex = 58;
			this.Label3.Text = "3";
			this.Label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label4
			// 
			this.Label4.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label4.Location = new System.Drawing.Point(8, 96);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(24, 23);
			this.Label4.TabIndex = 57;
			this.Label4.Text = "4";
			this.Label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label1.Location = new System.Drawing.Point(8, 24);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(24, 23);
			this.Label1.TabIndex = 56;
			this.Label1.Text = "1";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label2
			// 
			this.Label2.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label2.Location = new System.Drawing.Point(8, 48);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(24, 23);
			this.Label2.TabIndex = 55;
			this.Label2.Text = "2";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label14
			// 
			this.Label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label14.Location = new System.Drawing.Point(0, 408);
			this.Label14.Name = "Label14";
			this.Label14.Size = new System.Drawing.Size(400, 16);
			this.Label14.TabIndex = 84;
			this.Label14.Text = "© 2006 BY   JOHN SAMPLE  -  WWW.SITE-ONE.EXAMPLE   -    WWW.SITE-TWO.EXAMPLE";
			// 
			// GroupBox2
			// 
			this.GroupBox2.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.GroupBox2.Controls.Add(this.Label36);
			this.GroupBox2.Controls.Add(this.OB_4);
			this.GroupBox2.Controls.Add(this.OB_5);
			this.GroupBox2.Controls.Add(this.OB_3);
			this.GroupBox2.Controls.Add(this.OB_1);
			this.GroupBox2.Controls.Add(this.OB_2);
			this.GroupBox2.Controls.Add(this.Label24);
			this.GroupBox2.Controls.Add(this.Label23);
			this.GroupBox2.Controls.Add(this.Label22);
			this.GroupBox2.Controls.Add(this.Label21);
			this.GroupBox2.Controls.Add(this.Label18);
			this.GroupBox2.Controls.Add(this.Label17);
			this.GroupBox2.Controls.Add(this.Label20);
			this.GroupBox2.Controls.Add(this.Label19);
			this.GroupBox2.Controls.Add(this.Label15);
			this.GroupBox2.Controls.Add(this.Label16);
			this.GroupBox2.Controls.Add(this.IB_E_SPEED);
			this.GroupBox2.Controls.Add(this.Button1);
			this.GroupBox2.Location = new System.Drawing.Point(256, 160);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(168, 224);
			this.GroupBox2.TabIndex = 6;
			this.GroupBox2.TabStop = false;
			this.GroupBox2.Text = "ENGINE RPM";
			// 
			// Label36
			// 
			this.Label36.Location = new System.Drawing.Point(88, 24);
			this.Label36.Name = "Label36";
			this.Label36.Size = new System.Drawing.Size(32, 23);
			this.Label36.TabIndex = 97;
			this.Label36.Text = "RPM";
			this.Label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OB_4
			// 
			this.OB_4.BackColor = System.Drawing.Color.Silver;
			this.OB_4.Location = new System.Drawing.Point(72, 168);
			this.OB_4.Name = "OB_4";
			this.OB_4.ReadOnly = true;
			this.OB_4.Size = new System.Drawing.Size(40, 20);
			this.OB_4.TabIndex = 92;
			this.OB_4.TabStop = false;
			this.OB_4.Text = "";
			this.OB_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OB_5
			// 
			this.OB_5.BackColor = System.Drawing.Color.Silver;
			this.OB_5.Location = new System.Drawing.Point(72, 192);
			this.OB_5.Name = "OB_5";
			this.OB_5.ReadOnly = true;
			this.OB_5.Size = new System.Drawing.Size(40, 20);
			this.OB_5.TabIndex = 94;
			this.OB_5.TabStop = false;
			this.OB_5.Text = "";
			this.OB_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OB_3
			// 
			this.OB_3.BackColor = System.Drawing.Color.Silver;
			this.OB_3.Location = new System.Drawing.Point(72, 144);
			this.OB_3.Name = "OB_3";
			this.OB_3.ReadOnly = true;
			this.OB_3.Size = new System.Drawing.Size(40, 20);
			this.OB_3.TabIndex = 90;
			this.OB_3.TabStop = false;
			this.OB_3.Text = "";
			this.OB_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OB_1
			// 
			this.OB_1.BackColor = System.Drawing.Color.Silver;
			this.OB_1.Location = new System.Drawing.Point(72, 96);
			this.OB_1.Name = "OB_1";
			this.OB_1.ReadOnly = true;
			this.OB_1.Size = new System.Drawing.Size(40, 20);
			this.OB_1.TabIndex = 86;
			this.OB_1.TabStop = false;
			this.OB_1.Text = "";
			this.OB_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OB_2
			// 
			this.OB_2.BackColor = System.Drawing.Color.Silver;
			this.OB_2.Location = new System.Drawing.Point(72, 120);
			this.OB_2.Name = "OB_2";
			this.OB_2.ReadOnly = true;
			this.OB_2.Size = new System.Drawing.Size(40, 20);
			this.OB_2.TabIndex = 88;
			this.OB_2.TabStop = false;
			this.OB_2.Text = "";
			this.OB_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label24
			// 
			this.Label24.Location = new System.Drawing.Point(120, 192);
			this.Label24.Name = "Label24";
			this.Label24.Size = new System.Drawing.Size(32, 23);
			this.Label24.TabIndex = 85;
			this.Label24.Text = "km/h";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label23
			// 
			this.Label23.Location = new System.Drawing.Point(120, 168);
			this.Label23.Name = "Label23";
			this.Label23.Size = new System.Drawing.Size(32, 23);
			this.Label23.TabIndex = 84;
			this.Label23.Text = "km/h";
			this.Label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label22
			// 
			this.Label22.Location = new System.Drawing.Point(120, 144);
			this.Label22.Name = "Label22";
			this.Label22.Size = new System.Drawing.Size(32, 23);
			this.Label22.TabIndex = 83;
			this.Label22.Text = "km/h";
			this.Label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label21
			// 
			this.Label21.Location = new System.Drawing.Point(120, 120);
			this.Label21.Name = "Label21";
			this.Label21.Size = new System.Drawing.Size(32, 23);
			this.Label21.TabIndex = 82;
			this.Label21.Text = "km/h";
			this.Label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label18
			// 
			this.Label18.Location = new System.Drawing.Point(120, 96);
			this.Label18.Name = "Label18";
			this.Label18.Size = new System.Drawing.Size(32, 23);
			this.Label18.TabIndex = 81;
			this.Label18.Text = "km/h";
			this.Label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IB_E_SPEED
			// 
			this.IB_E_SPEED.BackColor = System.Drawing.Color.White;
			this.IB_E_SPEED.Location = new System.Drawing.Point(40, 24);
			this.IB_E_SPEED.Name = "IB_E_SPEED";
			this.IB_E_SPEED.Size = new System.Drawing.Size(48, 20);
			this.IB_E_SPEED.TabIndex = 12;
			this.IB_E_SPEED.Text = "7500";
			this.IB_E_SPEED.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// OB_PDR
			// 
			this.OB_PDR.BackColor = System.Drawing.Color.Silver;
			this.OB_PDR.Location = new System.Drawing.Point(88, 24);
			this.OB_PDR.Name = "OB_PDR";
			this.OB_PDR.ReadOnly = true;
			this.OB_PDR.Size = new System.Drawing.Size(48, 20);
			this.OB_PDR.TabIndex = 87;
			this.OB_PDR.TabStop = false;
			this.OB_PDR.Text = "";
			// 
			// Label6
			// 
			this.Label6.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label6.Location = new System.Drawing.Point(0, 40);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(168, 56);
			this.Label6.TabIndex = 89;
			this.Label6.Text = "GEARING CALCULATOR";
			this.Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Label25
			// 
			this.Label25.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label25.Location = new System.Drawing.Point(0, 8);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(168, 32);
			this.Label25.TabIndex = 90;
			this.Label25.Text = "XT660 X/R";
			this.Label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// GroupBox3
			// 
			this.GroupBox3.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.GroupBox3.Controls.Add(this.Label37);
			this.GroupBox3.Controls.Add(this.OB_RPM5);
			this.GroupBox3.Controls.Add(this.Label34);
			this.GroupBox3.Controls.Add(this.Label35);
			this.GroupBox3.Controls.Add(this.OB_RPM4);
			this.GroupBox3.Controls.Add(this.Label32);
			this.GroupBox3.Controls.Add(this.Label33);
			this.GroupBox3.Controls.Add(this.OB_RPM3);
			this.GroupBox3.Controls.Add(this.Label30);
			this.GroupBox3.Controls.Add(this.Label31);
			this.GroupBox3.Controls.Add(this.OB_RPM2);
			this.GroupBox3.Controls.Add(this.Label28);
			this.GroupBox3.Controls.Add(this.Label29);
			this.GroupBox3.Controls.Add(this.OB_RPM1);
			this.GroupBox3.Controls.Add(this.Label26);
			this.GroupBox3.Controls.Add(this.Label27);
			this.GroupBox3.Controls.Add(this.IB_V_SPEED);
			this.GroupBox3.Controls.Add(this.Button2);
			this.GroupBox3.Location = new System.Drawing.Point(432, 160);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(168, 224);
			this.GroupBox3.TabIndex = 7;
			this.GroupBox3.TabStop = false;
			this.GroupBox3.Text = "VELOCITY ";
			// 
			// Label37
			// 
			this.Label37.Location = new System.Drawing.Point(104, 24);
			this.Label37.Name = "Label37";
			this.Label37.Size = new System.Drawing.Size(32, 23);
			this.Label37.TabIndex = 111;
			this.Label37.Text = "km/h";
			this.Label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OB_RPM5
			// 
			this.OB_RPM5.BackColor = System.Drawing.Color.Silver;
			this.OB_RPM5.Location = new System.Drawing.Point(72, 192);
			this.OB_RPM5.Name = "OB_RPM5";
			this.OB_RPM5.ReadOnly = true;
			this.OB_RPM5.Size = new System.Drawing.Size(48, 20);
			this.OB_RPM5.TabIndex = 109;
			this.OB_RPM5.TabStop = false;
			this.OB_RPM5.Text = "";
			this.OB_RPM5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label34
			// 
			this.Label34.Location = new System.Drawing.Point(128, 192);
			this.Label34.Name = "Label34";
			this.Label34.Size = new System.Drawing.Size(32, 23);
			this.Label34.TabIndex = 108;
			this.Label34.Text = "RPM";
			this.Label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label35
			// 
			this.Label35.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label35.Location = new System.Drawing.Point(8, 192);
			this.Label35.Name = "Label35";
			this.Label35.Size = new System.Drawing.Size(112, 23);
			this.Label35.TabIndex = 110;
			this.Label35.Text = "5TH GEAR";
			this.Label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OB_RPM4
			// 
			this.OB_RPM4.BackColor = System.Drawing.Color.Silver;
			this.OB_RPM4.Location = new System.Drawing.Point(72, 168);
			this.OB_RPM4.Name = "OB_RPM4";
			this.OB_RPM4.ReadOnly = true;
			this.OB_RPM4.Size = new System.Drawing.Size(48, 20);
			this.OB_RPM4.TabIndex = 106;
			this.OB_RPM4.TabStop = false;
			this.OB_RPM4.Text = "";
			this.OB_RPM4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label32
			// 
			this.Label32.Location = new System.Drawing.Point(128, 168);
			this.Label32.Name = "Label32";
			this.Label32.Size = new System.Drawing.Size(32, 23);
			this.Label32.TabIndex = 105;
			this.Label32.Text = "RPM";
			this.Label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label33
			// 
			this.Label33.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label33.Location = new System.Drawing.Point(8, 168);
			this.Label33.Name = "Label33";
			this.Label33.Size = new System.Drawing.Size(112, 23);
			this.Label33.TabIndex = 107;
			this.Label33.Text = "4TH GEAR";
			this.Label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OB_RPM3
			// 
			this.OB_RPM3.BackColor = System.Drawing.Color.Silver;
			this.OB_RPM3.Location = new System.Drawing.Point(72, 144);
			this.OB_RPM3.Name = "OB_RPM3";
			this.OB_RPM3.ReadOnly = true;
			this.OB_RPM3.Size = new System.Drawing.Size(48, 20);
			this.OB_RPM3.TabIndex = 103;
			this.OB_RPM3.TabStop = false;
			this.OB_RPM3.Text = "";
			this.OB_RPM3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label30
			// 
			this.Label30.Location = new System.Drawing.Point(128, 144);
			this.Label30.Name = "Label30";
			this.Label30.Size = new System.Drawing.Size(32, 23);
			this.Label30.TabIndex = 102;
			this.Label30.Text = "RPM";
			this.Label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label31
			// 
			this.Label31.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label31.Location = new System.Drawing.Point(8, 144);
			this.Label31.Name = "Label31";
			this.Label31.Size = new System.Drawing.Size(112, 23);
			this.Label31.TabIndex = 104;
			this.Label31.Text = "3TH GEAR";
			this.Label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OB_RPM2
			// 
			this.OB_RPM2.BackColor = System.Drawing.Color.Silver;
			this.OB_RPM2.Location = new System.Drawing.Point(72, 120);
			this.OB_RPM2.Name = "OB_RPM2";
			this.OB_RPM2.ReadOnly = true;
			this.OB_RPM2.Size = new System.Drawing.Size(48, 20);
			this.OB_RPM2.TabIndex = 100;
			this.OB_RPM2.TabStop = false;
			this.OB_RPM2.Text = "";
			this.OB_RPM2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label28
			// 
			this.Label28.Location = new System.Drawing.Point(128, 120);
			this.Label28.Name = "Label28";
			this.Label28.Size = new System.Drawing.Size(32, 23);
			this.Label28.TabIndex = 99;
			this.Label28.Text = "RPM";
			this.Label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label29
			// 
			this.Label29.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label29.Location = new System.Drawing.Point(8, 120);
			this.Label29.Name = "Label29";
			this.Label29.Size = new System.Drawing.Size(112, 23);
			this.Label29.TabIndex = 101;
			this.Label29.Text = "2ND GEAR";
			this.Label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// OB_RPM1
			// 
			this.OB_RPM1.BackColor = System.Drawing.Color.Silver;
			this.OB_RPM1.Location = new System.Drawing.Point(72, 96);
			this.OB_RPM1.Name = "OB_RPM1";
			this.OB_RPM1.ReadOnly = true;
			this.OB_RPM1.Size = new System.Drawing.Size(48, 20);
			this.OB_RPM1.TabIndex = 97;
			this.OB_RPM1.TabStop = false;
			this.OB_RPM1.Text = "";
			this.OB_RPM1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// Label26
			// 
			this.Label26.Location = new System.Drawing.Point(128, 96);
			this.Label26.Name = "Label26";
			this.Label26.Size = new System.Drawing.Size(32, 23);
			this.Label26.TabIndex = 96;
			this.Label26.Text = "RPM";
			this.Label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label27
			// 
			this.Label27.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label27.Location = new System.Drawing.Point(8, 96);
			this.Label27.Name = "Label27";
			this.Label27.Size = new System.Drawing.Size(112, 23);
			this.Label27.TabIndex = 98;
			this.Label27.Text = "1ST GEAR";
			this.Label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// IB_V_SPEED
			// 
			this.IB_V_SPEED.BackColor = System.Drawing.Color.White;
			this.IB_V_SPEED.Location = new System.Drawing.Point(56, 24);
			this.IB_V_SPEED.Name = "IB_V_SPEED";
			this.IB_V_SPEED.Size = new System.Drawing.Size(40, 20);
			this.IB_V_SPEED.TabIndex = 12;
			this.IB_V_SPEED.Text = "100";
			this.IB_V_SPEED.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.IB_V_SPEED.TextChanged += new System.EventHandler(this.IB_V_SPEED_TextChanged);
			// 
			// Button2
			// 
			this.Button2.Location = new System.Drawing.Point(56, 56);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(80, 32);
			this.Button2.TabIndex = 13;
			this.Button2.Text = "CACULATE";
			this.Button2.Click += new System.EventHandler(this.Button2_Click);
			// 
			// Label38
			// 
			this.Label38.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.Label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Label38.Location = new System.Drawing.Point(0, 392);
			this.Label38.Name = "Label38";
			this.Label38.Size = new System.Drawing.Size(376, 16);
			this.Label38.TabIndex = 92;
			this.Label38.Text = "FREE SOFTWARE -  COPYING AND DISTRIBUTION ALLOWED";
			// 
			// GroupBox1
			// 
			this.GroupBox1.Controls.Add(this.IB_5GR);
			this.GroupBox1.Controls.Add(this.IB_4GR);
			this.GroupBox1.Controls.Add(this.IB_3GR);
			this.GroupBox1.Controls.Add(this.IB_2GR);
			this.GroupBox1.Controls.Add(this.IB_1GR);
			this.GroupBox1.Controls.Add(this.Label5);
			this.GroupBox1.Controls.Add(this.Label3);
			this.GroupBox1.Controls.Add(this.Label4);
			this.GroupBox1.Controls.Add(this.Label1);
			this.GroupBox1.Controls.Add(this.Label2);
			this.GroupBox1.Location = new System.Drawing.Point(0, 232);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(96, 152);
			this.GroupBox1.TabIndex = 2;
			this.GroupBox1.TabStop = false;
			this.GroupBox1.Text = "GEAR RATIO";
			// 
			// GroupBox4
			// 
			this.GroupBox4.Controls.Add(this.IB_PRIMARY);
			this.GroupBox4.Location = new System.Drawing.Point(0, 160);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(96, 64);
			this.GroupBox4.TabIndex = 1;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "PRIMARY DRIVE RATIO";
			// 
			// GroupBox5
			// 
			this.GroupBox5.Controls.Add(this.IB_TH);
			this.GroupBox5.Controls.Add(this.IB_TW);
			this.GroupBox5.Controls.Add(this.IB_RIM_SIZE);
			this.GroupBox5.Controls.Add(this.Label11);
			this.GroupBox5.Controls.Add(this.Label10);
			this.GroupBox5.Controls.Add(this.Label9);
			this.GroupBox5.Location = new System.Drawing.Point(104, 296);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(144, 88);
			this.GroupBox5.TabIndex = 5;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "REAR TYRE";
			// 
			// GroupBox6
			// 
			this.GroupBox6.Controls.Add(this.IB_RS);
			this.GroupBox6.Controls.Add(this.IB_FS);
			this.GroupBox6.Controls.Add(this.Label8);
			this.GroupBox6.Controls.Add(this.Label7);
			this.GroupBox6.Location = new System.Drawing.Point(104, 160);
			this.GroupBox6.Name = "GroupBox6";
			this.GroupBox6.Size = new System.Drawing.Size(144, 64);
			this.GroupBox6.TabIndex = 3;
			this.GroupBox6.TabStop = false;
			this.GroupBox6.Text = "SPROCKETS";
			// 
			// GroupBox7
			// 
			this.GroupBox7.Controls.Add(this.OB_PDR);
			this.GroupBox7.Location = new System.Drawing.Point(104, 232);
			this.GroupBox7.Name = "GroupBox7";
			this.GroupBox7.Size = new System.Drawing.Size(144, 56);
			this.GroupBox7.TabIndex = 4;
			this.GroupBox7.TabStop = false;
			this.GroupBox7.Text = "SECONDARY DRIVE RATIO";
			// 
			// PictureBox1
			// 
			this.PictureBox1.BackgroundImage = resources.GetObject("PictureBox1.BackgroundImage") as System.Drawing.Image;
			this.PictureBox1.Location = new System.Drawing.Point(168, -32);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(432, 192);
			this.PictureBox1.TabIndex = 98;
			this.PictureBox1.TabStop = false;
			// 
			// TWinForm1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.AppWorkspace;
			this.ClientSize = new System.Drawing.Size(602, 431);
			this.Controls.Add(this.GroupBox7);
			this.Controls.Add(this.GroupBox6);
			this.Controls.Add(this.GroupBox5);
			this.Controls.Add(this.GroupBox4);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.Label38);
			this.Controls.Add(this.GroupBox3);
			this.Controls.Add(this.Label25);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Label14);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.PictureBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.ImeMode = System.Windows.Forms.ImeMode.On;
			this.Name = "TWinForm1";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Text = "GEARING XT660 R/X";
			this.Load += new System.EventHandler(this.TWinForm1_Load);
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox6.ResumeLayout(false);
			this.GroupBox7.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	#endregion
		/// <summary>
		/// Turns the engine speed in IB_E_SPEED into a road speed in km/h for each of the five
		/// gears and writes them to OB_1 to OB_5.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			double SDR, CIRC, RPM;
			double PDR = Unit.StrToFloat(IB_PRIMARY.Text);
			double RS = Unit.StrToFloat(IB_RS.Text);
			double FS = Unit.StrToFloat(IB_FS.Text);
			double GR1 = Unit.StrToFloat(IB_1GR.Text);
			double GR2 = Unit.StrToFloat(IB_2GR.Text);
			double GR3 = Unit.StrToFloat(IB_3GR.Text);
			double GR4 = Unit.StrToFloat(IB_4GR.Text);
			double GR5 = Unit.StrToFloat(IB_5GR.Text);
			double RIM_SIZE = Unit.StrToFloat(IB_RIM_SIZE.Text);
			double TW = Unit.StrToFloat(IB_TW.Text);
			double TH = Unit.StrToFloat(IB_TH.Text);
			RPM = Unit.StrToFloat(IB_E_SPEED.Text);
			// The sprocket ratio is rear teeth over front teeth. With the defaults it is 45 / 15 =
			// 3. If the front count is 0, double division gives Infinity rather than throwing.
			SDR = RS / FS;
			OB_PDR.Text = Unit.FloatToStr(SDR);

			// The overall reduction from engine to wheel is the primary ratio times the gear ratio
			// times the sprocket ratio. For first gear by default this is 2.083 × 2.5 × 3 =
			// 15.6225.
			double G1 = PDR * GR1 * SDR;
			double G2 = PDR * GR2 * SDR;
			double G3 = PDR * GR3 * SDR;
			double G4 = PDR * GR4 * SDR;
			double G5 = PDR * GR5 * SDR;

			// Wheel diameter in mm is the rim inches × 25.4 plus twice the tyre width × height
			// percentage. Multiplying by 3.14 gives the circumference, × 60 converts per minute to
			// per hour, and / 1,000,000 converts mm to km. With the defaults: (431.8 + 208) × 3.14
			// × 60 / 1e6 ≈ 0.12054 km/h per wheel rpm.
			CIRC = ((RIM_SIZE * 25.4 + 2 * TW * TH / 100) * 3.14 * 60) / 1000000; //calc kmph

			// SHOW ON PAGE - 
			double KMH1 = RPM / G1 * CIRC;
			// Engine rpm divided by the reduction gives wheel rpm, which times CIRC gives km/h.
			// For first gear: 7500 / 15.6225 × 0.12054 ≈ 57.87.
			double KMH2 = RPM / G2 * CIRC;
			double KMH3 = RPM / G3 * CIRC;
			double KMH4 = RPM / G4 * CIRC;
			double KMH5 = RPM / G5 * CIRC;

			OB_1.Text = Unit.FloatToStr(KMH1);
			OB_2.Text = Unit.FloatToStr(KMH2);
			OB_3.Text = Unit.FloatToStr(KMH3);
			OB_4.Text = Unit.FloatToStr(KMH4);
			OB_5.Text = Unit.FloatToStr(KMH5);

			return;
		}

		private void TWinForm1_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The inverse of Button1_Click: it takes the road speed in IB_V_SPEED and fills OB_RPM1 to
		/// OB_RPM5 with the engine speed needed in each gear.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			double SDR, CIRC, KMH;
			double PDR = Unit.StrToFloat(IB_PRIMARY.Text);
			double RS = Unit.StrToFloat(IB_RS.Text);
			double FS = Unit.StrToFloat(IB_FS.Text);
			double GR1 = Unit.StrToFloat(IB_1GR.Text);
			double GR2 = Unit.StrToFloat(IB_2GR.Text);
			double GR3 = Unit.StrToFloat(IB_3GR.Text);
			double GR4 = Unit.StrToFloat(IB_4GR.Text);
			double GR5 = Unit.StrToFloat(IB_5GR.Text);
			double RIM_SIZE = Unit.StrToFloat(IB_RIM_SIZE.Text);
			double TW = Unit.StrToFloat(IB_TW.Text);
			double TH = Unit.StrToFloat(IB_TH.Text);
			KMH = Unit.StrToFloat(IB_V_SPEED.Text);
			// This repeats the same ratio and circumference steps as Button1_Click, so any change
			// to the formula must be made in both handlers.
			SDR = RS / FS;
			OB_PDR.Text = Unit.FloatToStr(SDR);

			double G1 = PDR * GR1 * SDR;
			double G2 = PDR * GR2 * SDR;
			double G3 = PDR * GR3 * SDR;
			double G4 = PDR * GR4 * SDR;
			double G5 = PDR * GR5 * SDR;

			CIRC = ((RIM_SIZE * 25.4 + 2 * TW * TH / 100) * 3.14 * 60) / 1000000; //calc kmph

			// SHOW ON PAGE - 
			double RPM1 = KMH * G1 / CIRC;
			// Road speed divided by CIRC gives wheel rpm, and multiplying by the reduction gives
			// engine rpm. For fifth gear at 100 km/h: 100 × (2.083 × 0.769 × 3) / 0.12054 ≈ 3987.
			double RPM2 = KMH * G2 / CIRC;
			double RPM3 = KMH * G3 / CIRC;
			double RPM4 = KMH * G4 / CIRC;
			double RPM5 = KMH * G5 / CIRC;

			OB_RPM1.Text = Unit.FloatToStr(RPM1);
			OB_RPM2.Text = Unit.FloatToStr(RPM2);
			OB_RPM3.Text = Unit.FloatToStr(RPM3);
			OB_RPM4.Text = Unit.FloatToStr(RPM4);
			OB_RPM5.Text = Unit.FloatToStr(RPM5);

			return;
		}

		/// <summary>
		/// Wired to TextChanged but does nothing, so results update only when a button is clicked.
		/// </summary>
		private void IB_V_SPEED_TextChanged(object sender, EventArgs e)
		{

		}

		private void IB_TW_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// The designer container is disposed only on an explicit Dispose call, not from the
		/// finalizer path.
		/// </summary>
		protected override void Dispose( bool Disposing )
		{
			if ( Disposing )
			{
				if( (components != null) )
					components.Dispose();
			}
			base.Dispose( Disposing );
		}
		
		public TWinForm1()
		{
		    InitializeComponent();
		}
    }
}
