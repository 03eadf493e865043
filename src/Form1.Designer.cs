namespace WindowsFormsApp1 {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.k21h = new System.Windows.Forms.PictureBox();
            this.k20h = new System.Windows.Forms.PictureBox();
            this.k19h = new System.Windows.Forms.PictureBox();
            this.k18h = new System.Windows.Forms.PictureBox();
            this.k17h = new System.Windows.Forms.PictureBox();
            this.k16h = new System.Windows.Forms.PictureBox();
            this.k15h = new System.Windows.Forms.PictureBox();
            this.k14h = new System.Windows.Forms.PictureBox();
            this.k13h = new System.Windows.Forms.PictureBox();
            this.k21 = new System.Windows.Forms.PictureBox();
            this.k20 = new System.Windows.Forms.PictureBox();
            this.k19 = new System.Windows.Forms.PictureBox();
            this.k18 = new System.Windows.Forms.PictureBox();
            this.k17 = new System.Windows.Forms.PictureBox();
            this.k16 = new System.Windows.Forms.PictureBox();
            this.k15 = new System.Windows.Forms.PictureBox();
            this.k14 = new System.Windows.Forms.PictureBox();
            this.k13 = new System.Windows.Forms.PictureBox();
            this.k12h = new System.Windows.Forms.PictureBox();
            this.k11h = new System.Windows.Forms.PictureBox();
            this.k10h = new System.Windows.Forms.PictureBox();
            this.k9h = new System.Windows.Forms.PictureBox();
            this.k8h = new System.Windows.Forms.PictureBox();
            this.k7h = new System.Windows.Forms.PictureBox();
            this.k6h = new System.Windows.Forms.PictureBox();
            this.k5h = new System.Windows.Forms.PictureBox();
            this.k4h = new System.Windows.Forms.PictureBox();
            this.k3h = new System.Windows.Forms.PictureBox();
            this.k2h = new System.Windows.Forms.PictureBox();
            this.k1h = new System.Windows.Forms.PictureBox();
            this.k12 = new System.Windows.Forms.PictureBox();
            this.k11 = new System.Windows.Forms.PictureBox();
            this.k10 = new System.Windows.Forms.PictureBox();
            this.k9 = new System.Windows.Forms.PictureBox();
            this.k8 = new System.Windows.Forms.PictureBox();
            this.k7 = new System.Windows.Forms.PictureBox();
            this.k6 = new System.Windows.Forms.PictureBox();
            this.k5 = new System.Windows.Forms.PictureBox();
            this.k4 = new System.Windows.Forms.PictureBox();
            this.k3 = new System.Windows.Forms.PictureBox();
            this.k2 = new System.Windows.Forms.PictureBox();
            this.k1 = new System.Windows.Forms.PictureBox();
            this.picScreen = new System.Windows.Forms.PictureBox();
            this.picPhone = new System.Windows.Forms.PictureBox();
            this.picZoomScreen = new System.Windows.Forms.PictureBox();
            this.btnSaveScreen = new System.Windows.Forms.Button();
            this.btnSaveZoomScreen = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPhoneNumber = new System.Windows.Forms.TextBox();
            this.chkSendMyPhoneNumber = new System.Windows.Forms.CheckBox();
            this.btnCall = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.k21h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k20h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k19h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k18h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k17h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k16h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k15h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k14h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k13h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k12h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k11h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k10h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k9h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k8h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k7h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k6h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k5h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k4h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k3h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1h)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoomScreen)).BeginInit();
            this.SuspendLayout();
            // 
            // k21h
            // 
            this.k21h.Image = ((System.Drawing.Image)(resources.GetObject("k21h.Image")));
            this.k21h.Location = new System.Drawing.Point(64, 318);
            this.k21h.Name = "k21h";
            this.k21h.Size = new System.Drawing.Size(22, 4);
            this.k21h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k21h.TabIndex = 93;
            this.k21h.TabStop = false;
            this.k21h.Visible = false;
            // 
            // k20h
            // 
            this.k20h.Image = ((System.Drawing.Image)(resources.GetObject("k20h.Image")));
            this.k20h.Location = new System.Drawing.Point(184, 318);
            this.k20h.Name = "k20h";
            this.k20h.Size = new System.Drawing.Size(21, 4);
            this.k20h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k20h.TabIndex = 92;
            this.k20h.TabStop = false;
            this.k20h.Visible = false;
            // 
            // k19h
            // 
            this.k19h.Image = ((System.Drawing.Image)(resources.GetObject("k19h.Image")));
            this.k19h.Location = new System.Drawing.Point(156, 324);
            this.k19h.Name = "k19h";
            this.k19h.Size = new System.Drawing.Size(8, 26);
            this.k19h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k19h.TabIndex = 91;
            this.k19h.TabStop = false;
            this.k19h.Visible = false;
            // 
            // k18h
            // 
            this.k18h.Image = ((System.Drawing.Image)(resources.GetObject("k18h.Image")));
            this.k18h.Location = new System.Drawing.Point(108, 325);
            this.k18h.Name = "k18h";
            this.k18h.Size = new System.Drawing.Size(8, 25);
            this.k18h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k18h.TabIndex = 90;
            this.k18h.TabStop = false;
            this.k18h.Visible = false;
            // 
            // k17h
            // 
            this.k17h.Image = ((System.Drawing.Image)(resources.GetObject("k17h.Image")));
            this.k17h.Location = new System.Drawing.Point(119, 356);
            this.k17h.Name = "k17h";
            this.k17h.Size = new System.Drawing.Size(34, 9);
            this.k17h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k17h.TabIndex = 89;
            this.k17h.TabStop = false;
            this.k17h.Visible = false;
            // 
            // k16h
            // 
            this.k16h.Image = ((System.Drawing.Image)(resources.GetObject("k16h.Image")));
            this.k16h.Location = new System.Drawing.Point(118, 309);
            this.k16h.Name = "k16h";
            this.k16h.Size = new System.Drawing.Size(36, 9);
            this.k16h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k16h.TabIndex = 88;
            this.k16h.TabStop = false;
            this.k16h.Visible = false;
            // 
            // k15h
            // 
            this.k15h.Image = ((System.Drawing.Image)(resources.GetObject("k15h.Image")));
            this.k15h.Location = new System.Drawing.Point(116, 317);
            this.k15h.Name = "k15h";
            this.k15h.Size = new System.Drawing.Size(40, 40);
            this.k15h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k15h.TabIndex = 87;
            this.k15h.TabStop = false;
            this.k15h.Visible = false;
            // 
            // k14h
            // 
            this.k14h.Image = ((System.Drawing.Image)(resources.GetObject("k14h.Image")));
            this.k14h.Location = new System.Drawing.Point(56, 345);
            this.k14h.Name = "k14h";
            this.k14h.Size = new System.Drawing.Size(42, 13);
            this.k14h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k14h.TabIndex = 86;
            this.k14h.TabStop = false;
            this.k14h.Visible = false;
            // 
            // k13h
            // 
            this.k13h.Image = ((System.Drawing.Image)(resources.GetObject("k13h.Image")));
            this.k13h.Location = new System.Drawing.Point(174, 345);
            this.k13h.Name = "k13h";
            this.k13h.Size = new System.Drawing.Size(43, 13);
            this.k13h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k13h.TabIndex = 85;
            this.k13h.TabStop = false;
            this.k13h.Visible = false;
            // 
            // k21
            // 
            this.k21.Image = ((System.Drawing.Image)(resources.GetObject("k21.Image")));
            this.k21.Location = new System.Drawing.Point(64, 318);
            this.k21.Name = "k21";
            this.k21.Size = new System.Drawing.Size(22, 4);
            this.k21.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k21.TabIndex = 84;
            this.k21.TabStop = false;
            // 
            // k20
            // 
            this.k20.Image = ((System.Drawing.Image)(resources.GetObject("k20.Image")));
            this.k20.Location = new System.Drawing.Point(184, 318);
            this.k20.Name = "k20";
            this.k20.Size = new System.Drawing.Size(21, 4);
            this.k20.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k20.TabIndex = 83;
            this.k20.TabStop = false;
            // 
            // k19
            // 
            this.k19.Image = ((System.Drawing.Image)(resources.GetObject("k19.Image")));
            this.k19.Location = new System.Drawing.Point(156, 324);
            this.k19.Name = "k19";
            this.k19.Size = new System.Drawing.Size(8, 26);
            this.k19.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k19.TabIndex = 82;
            this.k19.TabStop = false;
            // 
            // k18
            // 
            this.k18.Image = ((System.Drawing.Image)(resources.GetObject("k18.Image")));
            this.k18.Location = new System.Drawing.Point(108, 325);
            this.k18.Name = "k18";
            this.k18.Size = new System.Drawing.Size(8, 25);
            this.k18.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k18.TabIndex = 81;
            this.k18.TabStop = false;
            // 
            // k17
            // 
            this.k17.Image = ((System.Drawing.Image)(resources.GetObject("k17.Image")));
            this.k17.Location = new System.Drawing.Point(119, 356);
            this.k17.Name = "k17";
            this.k17.Size = new System.Drawing.Size(34, 9);
            this.k17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k17.TabIndex = 80;
            this.k17.TabStop = false;
            // 
            // k16
            // 
            this.k16.Image = ((System.Drawing.Image)(resources.GetObject("k16.Image")));
            this.k16.Location = new System.Drawing.Point(118, 309);
            this.k16.Name = "k16";
            this.k16.Size = new System.Drawing.Size(36, 9);
            this.k16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k16.TabIndex = 79;
            this.k16.TabStop = false;
            // 
            // k15
            // 
            this.k15.Image = ((System.Drawing.Image)(resources.GetObject("k15.Image")));
            this.k15.Location = new System.Drawing.Point(116, 317);
            this.k15.Name = "k15";
            this.k15.Size = new System.Drawing.Size(40, 40);
            this.k15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k15.TabIndex = 78;
            this.k15.TabStop = false;
            // 
            // k14
            // 
            this.k14.Image = ((System.Drawing.Image)(resources.GetObject("k14.Image")));
            this.k14.Location = new System.Drawing.Point(56, 345);
            this.k14.Name = "k14";
            this.k14.Size = new System.Drawing.Size(42, 13);
            this.k14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k14.TabIndex = 77;
            this.k14.TabStop = false;
            // 
            // k13
            // 
            this.k13.Image = ((System.Drawing.Image)(resources.GetObject("k13.Image")));
            this.k13.Location = new System.Drawing.Point(174, 345);
            this.k13.Name = "k13";
            this.k13.Size = new System.Drawing.Size(43, 13);
            this.k13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k13.TabIndex = 76;
            this.k13.TabStop = false;
            // 
            // k12h
            // 
            this.k12h.Image = ((System.Drawing.Image)(resources.GetObject("k12h.Image")));
            this.k12h.Location = new System.Drawing.Point(49, 449);
            this.k12h.Name = "k12h";
            this.k12h.Size = new System.Drawing.Size(56, 37);
            this.k12h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k12h.TabIndex = 75;
            this.k12h.TabStop = false;
            this.k12h.Visible = false;
            // 
            // k11h
            // 
            this.k11h.Image = ((System.Drawing.Image)(resources.GetObject("k11h.Image")));
            this.k11h.Location = new System.Drawing.Point(106, 449);
            this.k11h.Name = "k11h";
            this.k11h.Size = new System.Drawing.Size(60, 37);
            this.k11h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k11h.TabIndex = 74;
            this.k11h.TabStop = false;
            this.k11h.Visible = false;
            // 
            // k10h
            // 
            this.k10h.Image = ((System.Drawing.Image)(resources.GetObject("k10h.Image")));
            this.k10h.Location = new System.Drawing.Point(167, 449);
            this.k10h.Name = "k10h";
            this.k10h.Size = new System.Drawing.Size(56, 37);
            this.k10h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k10h.TabIndex = 73;
            this.k10h.TabStop = false;
            this.k10h.Visible = false;
            // 
            // k9h
            // 
            this.k9h.Image = ((System.Drawing.Image)(resources.GetObject("k9h.Image")));
            this.k9h.Location = new System.Drawing.Point(47, 423);
            this.k9h.Name = "k9h";
            this.k9h.Size = new System.Drawing.Size(58, 25);
            this.k9h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k9h.TabIndex = 72;
            this.k9h.TabStop = false;
            this.k9h.Visible = false;
            // 
            // k8h
            // 
            this.k8h.Image = ((System.Drawing.Image)(resources.GetObject("k8h.Image")));
            this.k8h.Location = new System.Drawing.Point(106, 423);
            this.k8h.Name = "k8h";
            this.k8h.Size = new System.Drawing.Size(60, 25);
            this.k8h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k8h.TabIndex = 71;
            this.k8h.TabStop = false;
            this.k8h.Visible = false;
            // 
            // k7h
            // 
            this.k7h.Image = ((System.Drawing.Image)(resources.GetObject("k7h.Image")));
            this.k7h.Location = new System.Drawing.Point(167, 423);
            this.k7h.Name = "k7h";
            this.k7h.Size = new System.Drawing.Size(58, 25);
            this.k7h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k7h.TabIndex = 70;
            this.k7h.TabStop = false;
            this.k7h.Visible = false;
            // 
            // k6h
            // 
            this.k6h.Image = ((System.Drawing.Image)(resources.GetObject("k6h.Image")));
            this.k6h.Location = new System.Drawing.Point(47, 398);
            this.k6h.Name = "k6h";
            this.k6h.Size = new System.Drawing.Size(58, 24);
            this.k6h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k6h.TabIndex = 69;
            this.k6h.TabStop = false;
            this.k6h.Visible = false;
            // 
            // k5h
            // 
            this.k5h.Image = ((System.Drawing.Image)(resources.GetObject("k5h.Image")));
            this.k5h.Location = new System.Drawing.Point(106, 398);
            this.k5h.Name = "k5h";
            this.k5h.Size = new System.Drawing.Size(60, 24);
            this.k5h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k5h.TabIndex = 68;
            this.k5h.TabStop = false;
            this.k5h.Visible = false;
            // 
            // k4h
            // 
            this.k4h.Image = ((System.Drawing.Image)(resources.GetObject("k4h.Image")));
            this.k4h.Location = new System.Drawing.Point(167, 398);
            this.k4h.Name = "k4h";
            this.k4h.Size = new System.Drawing.Size(58, 24);
            this.k4h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k4h.TabIndex = 67;
            this.k4h.TabStop = false;
            this.k4h.Visible = false;
            // 
            // k3h
            // 
            this.k3h.Image = ((System.Drawing.Image)(resources.GetObject("k3h.Image")));
            this.k3h.Location = new System.Drawing.Point(47, 373);
            this.k3h.Name = "k3h";
            this.k3h.Size = new System.Drawing.Size(58, 24);
            this.k3h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k3h.TabIndex = 66;
            this.k3h.TabStop = false;
            this.k3h.Visible = false;
            // 
            // k2h
            // 
            this.k2h.Image = ((System.Drawing.Image)(resources.GetObject("k2h.Image")));
            this.k2h.Location = new System.Drawing.Point(106, 373);
            this.k2h.Name = "k2h";
            this.k2h.Size = new System.Drawing.Size(60, 24);
            this.k2h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k2h.TabIndex = 65;
            this.k2h.TabStop = false;
            this.k2h.Visible = false;
            // 
            // k1h
            // 
            this.k1h.Image = ((System.Drawing.Image)(resources.GetObject("k1h.Image")));
            this.k1h.Location = new System.Drawing.Point(167, 373);
            this.k1h.Name = "k1h";
            this.k1h.Size = new System.Drawing.Size(58, 24);
            this.k1h.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k1h.TabIndex = 64;
            this.k1h.TabStop = false;
            this.k1h.Visible = false;
            // 
            // k12
            // 
            this.k12.Image = ((System.Drawing.Image)(resources.GetObject("k12.Image")));
            this.k12.Location = new System.Drawing.Point(49, 449);
            this.k12.Name = "k12";
            this.k12.Size = new System.Drawing.Size(56, 37);
            this.k12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k12.TabIndex = 63;
            this.k12.TabStop = false;
            // 
            // k11
            // 
            this.k11.Image = ((System.Drawing.Image)(resources.GetObject("k11.Image")));
            this.k11.Location = new System.Drawing.Point(106, 449);
            this.k11.Name = "k11";
            this.k11.Size = new System.Drawing.Size(60, 37);
            this.k11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k11.TabIndex = 62;
            this.k11.TabStop = false;
            // 
            // k10
            // 
            this.k10.Image = ((System.Drawing.Image)(resources.GetObject("k10.Image")));
            this.k10.Location = new System.Drawing.Point(167, 449);
            this.k10.Name = "k10";
            this.k10.Size = new System.Drawing.Size(56, 37);
            this.k10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k10.TabIndex = 61;
            this.k10.TabStop = false;
            // 
            // k9
            // 
            this.k9.Image = ((System.Drawing.Image)(resources.GetObject("k9.Image")));
            this.k9.Location = new System.Drawing.Point(47, 423);
            this.k9.Name = "k9";
            this.k9.Size = new System.Drawing.Size(58, 25);
            this.k9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k9.TabIndex = 60;
            this.k9.TabStop = false;
            // 
            // k8
            // 
            this.k8.Image = ((System.Drawing.Image)(resources.GetObject("k8.Image")));
            this.k8.Location = new System.Drawing.Point(106, 423);
            this.k8.Name = "k8";
            this.k8.Size = new System.Drawing.Size(60, 25);
            this.k8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k8.TabIndex = 59;
            this.k8.TabStop = false;
            // 
            // k7
            // 
            this.k7.Image = ((System.Drawing.Image)(resources.GetObject("k7.Image")));
            this.k7.Location = new System.Drawing.Point(167, 423);
            this.k7.Name = "k7";
            this.k7.Size = new System.Drawing.Size(58, 25);
            this.k7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k7.TabIndex = 58;
            this.k7.TabStop = false;
            // 
            // k6
            // 
            this.k6.Image = ((System.Drawing.Image)(resources.GetObject("k6.Image")));
            this.k6.Location = new System.Drawing.Point(47, 398);
            this.k6.Name = "k6";
            this.k6.Size = new System.Drawing.Size(58, 24);
            this.k6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k6.TabIndex = 57;
            this.k6.TabStop = false;
            // 
            // k5
            // 
            this.k5.Image = ((System.Drawing.Image)(resources.GetObject("k5.Image")));
            this.k5.Location = new System.Drawing.Point(106, 398);
            this.k5.Name = "k5";
            this.k5.Size = new System.Drawing.Size(60, 24);
            this.k5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k5.TabIndex = 56;
            this.k5.TabStop = false;
            // 
            // k4
            // 
            this.k4.Image = ((System.Drawing.Image)(resources.GetObject("k4.Image")));
            this.k4.Location = new System.Drawing.Point(167, 398);
            this.k4.Name = "k4";
            this.k4.Size = new System.Drawing.Size(58, 24);
            this.k4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k4.TabIndex = 55;
            this.k4.TabStop = false;
            // 
            // k3
            // 
            this.k3.Image = ((System.Drawing.Image)(resources.GetObject("k3.Image")));
            this.k3.Location = new System.Drawing.Point(47, 373);
            this.k3.Name = "k3";
            this.k3.Size = new System.Drawing.Size(58, 24);
            this.k3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k3.TabIndex = 54;
            this.k3.TabStop = false;
            // 
            // k2
            // 
            this.k2.Image = ((System.Drawing.Image)(resources.GetObject("k2.Image")));
            this.k2.Location = new System.Drawing.Point(106, 373);
            this.k2.Name = "k2";
            this.k2.Size = new System.Drawing.Size(60, 24);
            this.k2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k2.TabIndex = 53;
            this.k2.TabStop = false;
            // 
            // k1
            // 
            this.k1.Image = ((System.Drawing.Image)(resources.GetObject("k1.Image")));
            this.k1.Location = new System.Drawing.Point(167, 373);
            this.k1.Name = "k1";
            this.k1.Size = new System.Drawing.Size(58, 24);
            this.k1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.k1.TabIndex = 52;
            this.k1.TabStop = false;
            // 
            // picScreen
            // 
            this.picScreen.Location = new System.Drawing.Point(70, 101);
            this.picScreen.Name = "picScreen";
            this.picScreen.Size = new System.Drawing.Size(132, 177);
            this.picScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picScreen.TabIndex = 51;
            this.picScreen.TabStop = false;
            // 
            // picPhone
            // 
            this.picPhone.Image = ((System.Drawing.Image)(resources.GetObject("picPhone.Image")));
            this.picPhone.Location = new System.Drawing.Point(34, 20);
            this.picPhone.Name = "picPhone";
            this.picPhone.Size = new System.Drawing.Size(204, 478);
            this.picPhone.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picPhone.TabIndex = 50;
            this.picPhone.TabStop = false;
            // 
            // picZoomScreen
            // 
            this.picZoomScreen.Location = new System.Drawing.Point(354, 19);
            this.picZoomScreen.Name = "picZoomScreen";
            this.picZoomScreen.Size = new System.Drawing.Size(240, 320);
            this.picZoomScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picZoomScreen.TabIndex = 94;
            this.picZoomScreen.TabStop = false;
            // 
            // btnSaveScreen
            // 
            this.btnSaveScreen.Location = new System.Drawing.Point(79, 504);
            this.btnSaveScreen.Name = "btnSaveScreen";
            this.btnSaveScreen.Size = new System.Drawing.Size(111, 23);
            this.btnSaveScreen.TabIndex = 95;
            this.btnSaveScreen.Text = "שמירת התמונה";
            this.btnSaveScreen.UseVisualStyleBackColor = true;
            // 
            // btnSaveZoomScreen
            // 
            this.btnSaveZoomScreen.Location = new System.Drawing.Point(422, 345);
            this.btnSaveZoomScreen.Name = "btnSaveZoomScreen";
            this.btnSaveZoomScreen.Size = new System.Drawing.Size(111, 23);
            this.btnSaveZoomScreen.TabIndex = 96;
            this.btnSaveZoomScreen.Text = "שמירת התמונה";
            this.btnSaveZoomScreen.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(438, 436);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 15);
            this.label1.TabIndex = 97;
            this.label1.Text = "מספר טלפון:";
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(517, 433);
            this.txtPhoneNumber.MaxLength = 10;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Size = new System.Drawing.Size(77, 23);
            this.txtPhoneNumber.TabIndex = 98;
            this.txtPhoneNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkSendMyPhoneNumber
            // 
            this.chkSendMyPhoneNumber.AutoSize = true;
            this.chkSendMyPhoneNumber.Checked = true;
            this.chkSendMyPhoneNumber.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSendMyPhoneNumber.Location = new System.Drawing.Point(441, 462);
            this.chkSendMyPhoneNumber.Name = "chkSendMyPhoneNumber";
            this.chkSendMyPhoneNumber.Size = new System.Drawing.Size(140, 19);
            this.chkSendMyPhoneNumber.TabIndex = 99;
            this.chkSendMyPhoneNumber.Text = "שלח זיהוי מתקשר שלי";
            this.chkSendMyPhoneNumber.UseVisualStyleBackColor = true;
            // 
            // btnCall
            // 
            this.btnCall.Location = new System.Drawing.Point(441, 487);
            this.btnCall.Name = "btnCall";
            this.btnCall.Size = new System.Drawing.Size(153, 23);
            this.btnCall.TabIndex = 100;
            this.btnCall.Text = "חיוג";
            this.btnCall.UseVisualStyleBackColor = true;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(635, 536);
            this.Controls.Add(this.btnCall);
            this.Controls.Add(this.chkSendMyPhoneNumber);
            this.Controls.Add(this.txtPhoneNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSaveZoomScreen);
            this.Controls.Add(this.btnSaveScreen);
            this.Controls.Add(this.picZoomScreen);
            this.Controls.Add(this.k21h);
            this.Controls.Add(this.k20h);
            this.Controls.Add(this.k19h);
            this.Controls.Add(this.k18h);
            this.Controls.Add(this.k17h);
            this.Controls.Add(this.k16h);
            this.Controls.Add(this.k15h);
            this.Controls.Add(this.k14h);
            this.Controls.Add(this.k13h);
            this.Controls.Add(this.k21);
            this.Controls.Add(this.k20);
            this.Controls.Add(this.k19);
            this.Controls.Add(this.k18);
            this.Controls.Add(this.k17);
            this.Controls.Add(this.k16);
            this.Controls.Add(this.k15);
            this.Controls.Add(this.k14);
            this.Controls.Add(this.k13);
            this.Controls.Add(this.k12h);
            this.Controls.Add(this.k11h);
            this.Controls.Add(this.k10h);
            this.Controls.Add(this.k9h);
            this.Controls.Add(this.k8h);
            this.Controls.Add(this.k7h);
            this.Controls.Add(this.k6h);
            this.Controls.Add(this.k5h);
            this.Controls.Add(this.k4h);
            this.Controls.Add(this.k3h);
            this.Controls.Add(this.k2h);
            this.Controls.Add(this.k1h);
            this.Controls.Add(this.k12);
            this.Controls.Add(this.k11);
            this.Controls.Add(this.k10);
            this.Controls.Add(this.k9);
            this.Controls.Add(this.k8);
            this.Controls.Add(this.k7);
            this.Controls.Add(this.k6);
            this.Controls.Add(this.k5);
            this.Controls.Add(this.k4);
            this.Controls.Add(this.k3);
            this.Controls.Add(this.k2);
            this.Controls.Add(this.k1);
            this.Controls.Add(this.picScreen);
            this.Controls.Add(this.picPhone);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "שליטה בנוקיה";
            ((System.ComponentModel.ISupportInitialize)(this.k21h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k20h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k19h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k18h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k17h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k16h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k15h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k14h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k13h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k12h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k11h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k10h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k9h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k8h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k7h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k6h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k5h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k4h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k3h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1h)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.k1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picZoomScreen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox k21h;
        private System.Windows.Forms.PictureBox k20h;
        private System.Windows.Forms.PictureBox k19h;
        private System.Windows.Forms.PictureBox k18h;
        private System.Windows.Forms.PictureBox k17h;
        private System.Windows.Forms.PictureBox k16h;
        private System.Windows.Forms.PictureBox k15h;
        private System.Windows.Forms.PictureBox k14h;
        private System.Windows.Forms.PictureBox k13h;
        private System.Windows.Forms.PictureBox k21;
        private System.Windows.Forms.PictureBox k20;
        private System.Windows.Forms.PictureBox k19;
        private System.Windows.Forms.PictureBox k18;
        private System.Windows.Forms.PictureBox k17;
        private System.Windows.Forms.PictureBox k16;
        private System.Windows.Forms.PictureBox k15;
        private System.Windows.Forms.PictureBox k14;
        private System.Windows.Forms.PictureBox k13;
        private System.Windows.Forms.PictureBox k12h;
        private System.Windows.Forms.PictureBox k11h;
        private System.Windows.Forms.PictureBox k10h;
        private System.Windows.Forms.PictureBox k9h;
        private System.Windows.Forms.PictureBox k8h;
        private System.Windows.Forms.PictureBox k7h;
        private System.Windows.Forms.PictureBox k6h;
        private System.Windows.Forms.PictureBox k5h;
        private System.Windows.Forms.PictureBox k4h;
        private System.Windows.Forms.PictureBox k3h;
        private System.Windows.Forms.PictureBox k2h;
        private System.Windows.Forms.PictureBox k1h;
        private System.Windows.Forms.PictureBox k12;
        private System.Windows.Forms.PictureBox k11;
        private System.Windows.Forms.PictureBox k10;
        private System.Windows.Forms.PictureBox k9;
        private System.Windows.Forms.PictureBox k8;
        private System.Windows.Forms.PictureBox k7;
        private System.Windows.Forms.PictureBox k6;
        private System.Windows.Forms.PictureBox k5;
        private System.Windows.Forms.PictureBox k4;
        private System.Windows.Forms.PictureBox k3;
        private System.Windows.Forms.PictureBox k2;
        private System.Windows.Forms.PictureBox k1;
        private System.Windows.Forms.PictureBox picScreen;
        private System.Windows.Forms.PictureBox picPhone;
        private System.Windows.Forms.PictureBox picZoomScreen;
        private System.Windows.Forms.Button btnSaveScreen;
        private System.Windows.Forms.Button btnSaveZoomScreen;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPhoneNumber;
        private System.Windows.Forms.CheckBox chkSendMyPhoneNumber;
        private System.Windows.Forms.Button btnCall;
    }
}
