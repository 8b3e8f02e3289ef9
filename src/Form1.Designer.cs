namespace Launcher
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Panel panelMain;
        private PictureBox pictureBox1;
        private Button btnOptions;
        private RadioButton rb60;
        private RadioButton rb30;
        private Button btnLaunch;
        private Panel panelOptions;
        private Button btnBack;
        private Label label1;
        private Label lblCamera;
        private NumericUpDown numericMaxCameraHeight;
        private Label label2;
        private NumericUpDown numericMinCameraHeight;
        private Label label3;
        private NumericUpDown numericChatDuration;
        private Label label5;
        private Label label4;
        private Label label7;
        private CheckBox chkLockCursorWindowed;
        private CheckBox chkStatsOverlay;
        private CheckBox chkLimitFramerate;
        private NumericUpDown numFramerateLimit;
        private Label label8;
        private Label label6;
        private NumericUpDown numCameraMovementSpeed;
        private Label label9;
        private Label lblClose1;
        private Label lblClose2;
        private RadioButton rbTestEnv;
        private CheckBox chkEdgeScrollingWindowed;
        private CheckBox chkEdgeScrollingFullscreen;
        private CheckBox cursorLockFullscreen;
        private CheckBox chkOutgoingFriendRequestAccepted_InMenus;
        private CheckBox chkOutgoingFriendRequestAccepted_InGame;
        private CheckBox chkIncomingFriendRequest_InMenus;
        private CheckBox chkIncomingFriendRequest_InGame;
        private CheckBox chkFriendGoesOffline_InMenus;
        private CheckBox chkFriendGoesOffline_InGame;
        private CheckBox chkFriendComesOnline_InMenus;
        private CheckBox chkFriendComesOnline_InGame;
        private Label label10;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            panelMain = new Panel();
            rbTestEnv = new RadioButton();
            lblClose1 = new Label();
            pictureBox1 = new PictureBox();
            btnOptions = new Button();
            rb60 = new RadioButton();
            rb30 = new RadioButton();
            btnLaunch = new Button();
            panelOptions = new Panel();
            chkOutgoingFriendRequestAccepted_InMenus = new CheckBox();
            chkOutgoingFriendRequestAccepted_InGame = new CheckBox();
            chkIncomingFriendRequest_InMenus = new CheckBox();
            chkIncomingFriendRequest_InGame = new CheckBox();
            chkFriendGoesOffline_InMenus = new CheckBox();
            chkFriendGoesOffline_InGame = new CheckBox();
            chkFriendComesOnline_InMenus = new CheckBox();
            chkFriendComesOnline_InGame = new CheckBox();
            label10 = new Label();
            chkEdgeScrollingFullscreen = new CheckBox();
            cursorLockFullscreen = new CheckBox();
            chkEdgeScrollingWindowed = new CheckBox();
            lblClose2 = new Label();
            numCameraMovementSpeed = new NumericUpDown();
            label9 = new Label();
            chkStatsOverlay = new CheckBox();
            chkLimitFramerate = new CheckBox();
            numFramerateLimit = new NumericUpDown();
            label8 = new Label();
            label6 = new Label();
            chkLockCursorWindowed = new CheckBox();
            label7 = new Label();
            numericChatDuration = new NumericUpDown();
            label5 = new Label();
            label4 = new Label();
            numericMinCameraHeight = new NumericUpDown();
            label3 = new Label();
            label2 = new Label();
            numericMaxCameraHeight = new NumericUpDown();
            label1 = new Label();
            lblCamera = new Label();
            btnBack = new Button();
            panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            panelOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numCameraMovementSpeed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numFramerateLimit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericChatDuration).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericMinCameraHeight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numericMaxCameraHeight).BeginInit();
            SuspendLayout();
            // 
            // panelMain
            // 
            panelMain.BackColor = Color.Transparent;
            panelMain.Controls.Add(rbTestEnv);
            panelMain.Controls.Add(lblClose1);
            panelMain.Controls.Add(pictureBox1);
            panelMain.Controls.Add(btnOptions);
            panelMain.Controls.Add(rb60);
            panelMain.Controls.Add(rb30);
            panelMain.Controls.Add(btnLaunch);
            panelMain.Dock = DockStyle.Fill;
            panelMain.Location = new Point(0, 0);
            panelMain.Name = "panelMain";
            panelMain.Size = new Size(798, 397);
            panelMain.TabIndex = 0;
            // 
            // rbTestEnv
            // 
            rbTestEnv.AutoSize = true;
            rbTestEnv.BackColor = Color.FromArgb(33, 37, 41);
            rbTestEnv.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            rbTestEnv.ForeColor = Color.White;
            rbTestEnv.Location = new Point(520, 231);
            rbTestEnv.Name = "rbTestEnv";
            rbTestEnv.Size = new Size(217, 19);
            rbTestEnv.TabIndex = 29;
            rbTestEnv.Text = "Test Environment (Bleeding Edge!)";
            rbTestEnv.UseVisualStyleBackColor = false;
            rbTestEnv.Visible = false;
            // 
            // lblClose1
            // 
            lblClose1.AutoSize = true;
            lblClose1.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblClose1.ForeColor = Color.FromArgb(224, 224, 224);
            lblClose1.Location = new Point(773, 0);
            lblClose1.Name = "lblClose1";
            lblClose1.Size = new Size(27, 30);
            lblClose1.TabIndex = 28;
            lblClose1.Text = "X";
            lblClose1.Click += lblClose1_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BackColor = Color.FromArgb(33, 37, 41);
            pictureBox1.BackgroundImage = Properties.Resources.logo;
            pictureBox1.BackgroundImageLayout = ImageLayout.Zoom;
            pictureBox1.Location = new Point(32, 25);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(726, 140);
            pictureBox1.TabIndex = 9;
            pictureBox1.TabStop = false;
            // 
            // btnOptions
            // 
            btnOptions.BackColor = Color.FromArgb(33, 37, 41);
            btnOptions.FlatAppearance.BorderColor = Color.FromArgb(41, 128, 255);
            btnOptions.FlatAppearance.BorderSize = 3;
            btnOptions.FlatStyle = FlatStyle.Flat;
            btnOptions.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnOptions.ForeColor = Color.White;
            btnOptions.Location = new Point(9, 307);
            btnOptions.Name = "btnOptions";
            btnOptions.Size = new Size(263, 80);
            btnOptions.TabIndex = 8;
            btnOptions.Text = "OPTIONS";
            btnOptions.UseVisualStyleBackColor = false;
            btnOptions.Click += btnOptions_Click;
            // 
            // rb60
            // 
            rb60.AutoSize = true;
            rb60.BackColor = Color.FromArgb(33, 37, 41);
            rb60.Checked = true;
            rb60.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            rb60.ForeColor = Color.White;
            rb60.Location = new Point(520, 281);
            rb60.Name = "rb60";
            rb60.Size = new Size(209, 19);
            rb60.TabIndex = 7;
            rb60.TabStop = true;
            rb60.Text = "60Hz Client (Modern Experience)";
            rb60.UseVisualStyleBackColor = false;
            rb60.CheckedChanged += rb60_CheckedChanged;
            // 
            // rb30
            // 
            rb30.AutoSize = true;
            rb30.BackColor = Color.FromArgb(33, 37, 41);
            rb30.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            rb30.ForeColor = Color.White;
            rb30.Location = new Point(520, 256);
            rb30.Name = "rb30";
            rb30.Size = new Size(208, 19);
            rb30.TabIndex = 6;
            rb30.Text = "30Hz Client (Original Experience)";
            rb30.UseVisualStyleBackColor = false;
            rb30.CheckedChanged += rb30_CheckedChanged;
            // 
            // btnLaunch
            // 
            btnLaunch.BackColor = Color.FromArgb(33, 37, 41);
            btnLaunch.FlatAppearance.BorderColor = Color.FromArgb(41, 128, 255);
            btnLaunch.FlatAppearance.BorderSize = 3;
            btnLaunch.FlatStyle = FlatStyle.Flat;
            btnLaunch.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnLaunch.ForeColor = Color.White;
            btnLaunch.Location = new Point(520, 307);
            btnLaunch.Name = "btnLaunch";
            btnLaunch.Size = new Size(263, 80);
            btnLaunch.TabIndex = 5;
            btnLaunch.Text = "LAUNCH";
            btnLaunch.UseVisualStyleBackColor = false;
            btnLaunch.Click += btnLaunch_Click;
            // 
            // panelOptions
            // 
            panelOptions.BackColor = Color.Transparent;
            panelOptions.Controls.Add(chkOutgoingFriendRequestAccepted_InMenus);
            panelOptions.Controls.Add(chkOutgoingFriendRequestAccepted_InGame);
            panelOptions.Controls.Add(chkIncomingFriendRequest_InMenus);
            panelOptions.Controls.Add(chkIncomingFriendRequest_InGame);
            panelOptions.Controls.Add(chkFriendGoesOffline_InMenus);
            panelOptions.Controls.Add(chkFriendGoesOffline_InGame);
            panelOptions.Controls.Add(chkFriendComesOnline_InMenus);
            panelOptions.Controls.Add(chkFriendComesOnline_InGame);
            panelOptions.Controls.Add(label10);
            panelOptions.Controls.Add(chkEdgeScrollingFullscreen);
            panelOptions.Controls.Add(cursorLockFullscreen);
            panelOptions.Controls.Add(chkEdgeScrollingWindowed);
            panelOptions.Controls.Add(lblClose2);
            panelOptions.Controls.Add(numCameraMovementSpeed);
            panelOptions.Controls.Add(label9);
            panelOptions.Controls.Add(chkStatsOverlay);
            panelOptions.Controls.Add(chkLimitFramerate);
            panelOptions.Controls.Add(numFramerateLimit);
            panelOptions.Controls.Add(label8);
            panelOptions.Controls.Add(label6);
            panelOptions.Controls.Add(chkLockCursorWindowed);
            panelOptions.Controls.Add(label7);
            panelOptions.Controls.Add(numericChatDuration);
            panelOptions.Controls.Add(label5);
            panelOptions.Controls.Add(label4);
            panelOptions.Controls.Add(numericMinCameraHeight);
            panelOptions.Controls.Add(label3);
            panelOptions.Controls.Add(label2);
            panelOptions.Controls.Add(numericMaxCameraHeight);
            panelOptions.Controls.Add(label1);
            panelOptions.Controls.Add(lblCamera);
            panelOptions.Controls.Add(btnBack);
            panelOptions.Dock = DockStyle.Fill;
            panelOptions.Location = new Point(0, 0);
            panelOptions.Name = "panelOptions";
            panelOptions.Size = new Size(798, 397);
            panelOptions.TabIndex = 11;
            panelOptions.Visible = false;
            panelOptions.Paint += panelOptions_Paint;
            // 
            // chkOutgoingFriendRequestAccepted_InMenus
            // 
            chkOutgoingFriendRequestAccepted_InMenus.AutoSize = true;
            chkOutgoingFriendRequestAccepted_InMenus.ForeColor = Color.White;
            chkOutgoingFriendRequestAccepted_InMenus.Location = new Point(312, 372);
            chkOutgoingFriendRequestAccepted_InMenus.Name = "chkOutgoingFriendRequestAccepted_InMenus";
            chkOutgoingFriendRequestAccepted_InMenus.Size = new Size(271, 19);
            chkOutgoingFriendRequestAccepted_InMenus.TabIndex = 41;
            chkOutgoingFriendRequestAccepted_InMenus.Text = "Outgoing Friend Request Accepted (In Menus)";
            chkOutgoingFriendRequestAccepted_InMenus.UseVisualStyleBackColor = true;
            // 
            // chkOutgoingFriendRequestAccepted_InGame
            // 
            chkOutgoingFriendRequestAccepted_InGame.AutoSize = true;
            chkOutgoingFriendRequestAccepted_InGame.ForeColor = Color.White;
            chkOutgoingFriendRequestAccepted_InGame.Location = new Point(13, 372);
            chkOutgoingFriendRequestAccepted_InGame.Name = "chkOutgoingFriendRequestAccepted_InGame";
            chkOutgoingFriendRequestAccepted_InGame.Size = new Size(268, 19);
            chkOutgoingFriendRequestAccepted_InGame.TabIndex = 40;
            chkOutgoingFriendRequestAccepted_InGame.Text = "Outgoing Friend Request Accepted (In-Game)";
            chkOutgoingFriendRequestAccepted_InGame.UseVisualStyleBackColor = true;
            // 
            // chkIncomingFriendRequest_InMenus
            // 
            chkIncomingFriendRequest_InMenus.AutoSize = true;
            chkIncomingFriendRequest_InMenus.ForeColor = Color.White;
            chkIncomingFriendRequest_InMenus.Location = new Point(312, 347);
            chkIncomingFriendRequest_InMenus.Name = "chkIncomingFriendRequest_InMenus";
            chkIncomingFriendRequest_InMenus.Size = new Size(218, 19);
            chkIncomingFriendRequest_InMenus.TabIndex = 39;
            chkIncomingFriendRequest_InMenus.Text = "Incoming Friend Request (In Menus)";
            chkIncomingFriendRequest_InMenus.UseVisualStyleBackColor = true;
            // 
            // chkIncomingFriendRequest_InGame
            // 
            chkIncomingFriendRequest_InGame.AutoSize = true;
            chkIncomingFriendRequest_InGame.ForeColor = Color.White;
            chkIncomingFriendRequest_InGame.Location = new Point(13, 347);
            chkIncomingFriendRequest_InGame.Name = "chkIncomingFriendRequest_InGame";
            chkIncomingFriendRequest_InGame.Size = new Size(215, 19);
            chkIncomingFriendRequest_InGame.TabIndex = 38;
            chkIncomingFriendRequest_InGame.Text = "Incoming Friend Request (In-Game)";
            chkIncomingFriendRequest_InGame.UseVisualStyleBackColor = true;
            // 
            // chkFriendGoesOffline_InMenus
            // 
            chkFriendGoesOffline_InMenus.AutoSize = true;
            chkFriendGoesOffline_InMenus.ForeColor = Color.White;
            chkFriendGoesOffline_InMenus.Location = new Point(312, 322);
            chkFriendGoesOffline_InMenus.Name = "chkFriendGoesOffline_InMenus";
            chkFriendGoesOffline_InMenus.Size = new Size(187, 19);
            chkFriendGoesOffline_InMenus.TabIndex = 37;
            chkFriendGoesOffline_InMenus.Text = "Friend Goes Offline (In Menus)";
            chkFriendGoesOffline_InMenus.UseVisualStyleBackColor = true;
            // 
            // chkFriendGoesOffline_InGame
            // 
            chkFriendGoesOffline_InGame.AutoSize = true;
            chkFriendGoesOffline_InGame.ForeColor = Color.White;
            chkFriendGoesOffline_InGame.Location = new Point(13, 322);
            chkFriendGoesOffline_InGame.Name = "chkFriendGoesOffline_InGame";
            chkFriendGoesOffline_InGame.Size = new Size(184, 19);
            chkFriendGoesOffline_InGame.TabIndex = 36;
            chkFriendGoesOffline_InGame.Text = "Friend Goes Offline (In-Game)";
            chkFriendGoesOffline_InGame.UseVisualStyleBackColor = true;
            // 
            // chkFriendComesOnline_InMenus
            // 
            chkFriendComesOnline_InMenus.AutoSize = true;
            chkFriendComesOnline_InMenus.ForeColor = Color.White;
            chkFriendComesOnline_InMenus.Location = new Point(302, 296);
            chkFriendComesOnline_InMenus.Name = "chkFriendComesOnline_InMenus";
            chkFriendComesOnline_InMenus.Size = new Size(197, 19);
            chkFriendComesOnline_InMenus.TabIndex = 35;
            chkFriendComesOnline_InMenus.Text = "Friend Comes Online (In Menus)";
            chkFriendComesOnline_InMenus.UseVisualStyleBackColor = true;
            // 
            // chkFriendComesOnline_InGame
            // 
            chkFriendComesOnline_InGame.AutoSize = true;
            chkFriendComesOnline_InGame.ForeColor = Color.White;
            chkFriendComesOnline_InGame.Location = new Point(13, 296);
            chkFriendComesOnline_InGame.Name = "chkFriendComesOnline_InGame";
            chkFriendComesOnline_InGame.Size = new Size(194, 19);
            chkFriendComesOnline_InGame.TabIndex = 34;
            chkFriendComesOnline_InGame.Text = "Friend Comes Online (In-Game)";
            chkFriendComesOnline_InGame.UseVisualStyleBackColor = true;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = Color.FromArgb(224, 224, 224);
            label10.Location = new Point(12, 265);
            label10.Name = "label10";
            label10.Size = new Size(253, 30);
            label10.TabIndex = 33;
            label10.Text = "SOCIAL NOTIFICATIONS";
            // 
            // chkEdgeScrollingFullscreen
            // 
            chkEdgeScrollingFullscreen.AutoSize = true;
            chkEdgeScrollingFullscreen.ForeColor = Color.White;
            chkEdgeScrollingFullscreen.Location = new Point(529, 190);
            chkEdgeScrollingFullscreen.Name = "chkEdgeScrollingFullscreen";
            chkEdgeScrollingFullscreen.Size = new Size(165, 19);
            chkEdgeScrollingFullscreen.TabIndex = 32;
            chkEdgeScrollingFullscreen.Text = "Edge Scrolling (Fullscreen)";
            chkEdgeScrollingFullscreen.UseVisualStyleBackColor = true;
            // 
            // cursorLockFullscreen
            // 
            cursorLockFullscreen.AutoSize = true;
            cursorLockFullscreen.ForeColor = Color.White;
            cursorLockFullscreen.Location = new Point(189, 191);
            cursorLockFullscreen.Name = "cursorLockFullscreen";
            cursorLockFullscreen.Size = new Size(153, 19);
            cursorLockFullscreen.TabIndex = 31;
            cursorLockFullscreen.Text = "Cursor Lock (Fullscreen)";
            cursorLockFullscreen.UseVisualStyleBackColor = true;
            // 
            // chkEdgeScrollingWindowed
            // 
            chkEdgeScrollingWindowed.AutoSize = true;
            chkEdgeScrollingWindowed.ForeColor = Color.White;
            chkEdgeScrollingWindowed.Location = new Point(354, 191);
            chkEdgeScrollingWindowed.Name = "chkEdgeScrollingWindowed";
            chkEdgeScrollingWindowed.Size = new Size(169, 19);
            chkEdgeScrollingWindowed.TabIndex = 30;
            chkEdgeScrollingWindowed.Text = "Edge Scrolling (Windowed)";
            chkEdgeScrollingWindowed.UseVisualStyleBackColor = true;
            // 
            // lblClose2
            // 
            lblClose2.AutoSize = true;
            lblClose2.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblClose2.ForeColor = Color.FromArgb(224, 224, 224);
            lblClose2.Location = new Point(773, 0);
            lblClose2.Name = "lblClose2";
            lblClose2.Size = new Size(27, 30);
            lblClose2.TabIndex = 29;
            lblClose2.Text = "X";
            lblClose2.Click += lblClose2_Click;
            // 
            // numCameraMovementSpeed
            // 
            numCameraMovementSpeed.BackColor = Color.FromArgb(64, 64, 64);
            numCameraMovementSpeed.ForeColor = Color.FromArgb(224, 224, 224);
            numCameraMovementSpeed.Location = new Point(189, 98);
            numCameraMovementSpeed.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numCameraMovementSpeed.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numCameraMovementSpeed.Name = "numCameraMovementSpeed";
            numCameraMovementSpeed.Size = new Size(266, 23);
            numCameraMovementSpeed.TabIndex = 26;
            numCameraMovementSpeed.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.ForeColor = Color.White;
            label9.Location = new Point(18, 100);
            label9.Name = "label9";
            label9.Size = new Size(165, 15);
            label9.TabIndex = 25;
            label9.Text = "Camera Movement Speed (%)";
            // 
            // chkStatsOverlay
            // 
            chkStatsOverlay.AutoSize = true;
            chkStatsOverlay.ForeColor = Color.White;
            chkStatsOverlay.Location = new Point(592, 246);
            chkStatsOverlay.Name = "chkStatsOverlay";
            chkStatsOverlay.Size = new Size(147, 19);
            chkStatsOverlay.TabIndex = 24;
            chkStatsOverlay.Text = "Show Statistics Overlay";
            chkStatsOverlay.UseVisualStyleBackColor = true;
            // 
            // chkLimitFramerate
            // 
            chkLimitFramerate.AutoSize = true;
            chkLimitFramerate.ForeColor = Color.White;
            chkLimitFramerate.Location = new Point(17, 246);
            chkLimitFramerate.Name = "chkLimitFramerate";
            chkLimitFramerate.Size = new Size(109, 19);
            chkLimitFramerate.TabIndex = 23;
            chkLimitFramerate.Text = "Limit Framerate";
            chkLimitFramerate.UseVisualStyleBackColor = true;
            chkLimitFramerate.CheckedChanged += chkLimitFramerate_CheckedChanged;
            // 
            // numFramerateLimit
            // 
            numFramerateLimit.BackColor = Color.FromArgb(64, 64, 64);
            numFramerateLimit.Enabled = false;
            numFramerateLimit.ForeColor = Color.FromArgb(224, 224, 224);
            numFramerateLimit.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            numFramerateLimit.Location = new Point(260, 243);
            numFramerateLimit.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            numFramerateLimit.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            numFramerateLimit.Name = "numFramerateLimit";
            numFramerateLimit.Size = new Size(266, 23);
            numFramerateLimit.TabIndex = 22;
            numFramerateLimit.Value = new decimal(new int[] { 60, 0, 0, 0 });
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ForeColor = Color.White;
            label8.Location = new Point(167, 247);
            label8.Name = "label8";
            label8.Size = new Size(90, 15);
            label8.TabIndex = 21;
            label8.Text = "Framerate Limit";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label6.ForeColor = Color.FromArgb(224, 224, 224);
            label6.Location = new Point(17, 213);
            label6.Name = "label6";
            label6.Size = new Size(118, 30);
            label6.TabIndex = 20;
            label6.Text = "GRAPHICS";
            // 
            // chkLockCursorWindowed
            // 
            chkLockCursorWindowed.AutoSize = true;
            chkLockCursorWindowed.ForeColor = Color.White;
            chkLockCursorWindowed.Location = new Point(17, 191);
            chkLockCursorWindowed.Name = "chkLockCursorWindowed";
            chkLockCursorWindowed.Size = new Size(157, 19);
            chkLockCursorWindowed.TabIndex = 19;
            chkLockCursorWindowed.Text = "Cursor Lock (Windowed)";
            chkLockCursorWindowed.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label7.ForeColor = Color.FromArgb(224, 224, 224);
            label7.Location = new Point(17, 158);
            label7.Name = "label7";
            label7.Size = new Size(77, 30);
            label7.TabIndex = 18;
            label7.Text = "INPUT";
            // 
            // numericChatDuration
            // 
            numericChatDuration.BackColor = Color.FromArgb(64, 64, 64);
            numericChatDuration.ForeColor = Color.FromArgb(224, 224, 224);
            numericChatDuration.Location = new Point(189, 137);
            numericChatDuration.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            numericChatDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericChatDuration.Name = "numericChatDuration";
            numericChatDuration.Size = new Size(266, 23);
            numericChatDuration.TabIndex = 17;
            numericChatDuration.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = Color.White;
            label5.Location = new Point(24, 139);
            label5.Name = "label5";
            label5.Size = new Size(159, 15);
            label5.TabIndex = 16;
            label5.Text = "Fade Out Duration (Seconds)";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.ForeColor = Color.FromArgb(224, 224, 224);
            label4.Location = new Point(17, 109);
            label4.Name = "label4";
            label4.Size = new Size(68, 30);
            label4.TabIndex = 15;
            label4.Text = "CHAT";
            // 
            // numericMinCameraHeight
            // 
            numericMinCameraHeight.BackColor = Color.FromArgb(64, 64, 64);
            numericMinCameraHeight.ForeColor = Color.FromArgb(224, 224, 224);
            numericMinCameraHeight.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            numericMinCameraHeight.Location = new Point(189, 70);
            numericMinCameraHeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericMinCameraHeight.Minimum = new decimal(new int[] { 210, 0, 0, 0 });
            numericMinCameraHeight.Name = "numericMinCameraHeight";
            numericMinCameraHeight.Size = new Size(266, 23);
            numericMinCameraHeight.TabIndex = 14;
            numericMinCameraHeight.Value = new decimal(new int[] { 310, 0, 0, 0 });
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = Color.White;
            label3.Location = new Point(40, 72);
            label3.Name = "label3";
            label3.Size = new Size(143, 15);
            label3.TabIndex = 13;
            label3.Text = "Minimum Camera Height";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = Color.White;
            label2.Location = new Point(470, 43);
            label2.Name = "label2";
            label2.Size = new Size(269, 15);
            label2.TabIndex = 12;
            label2.Text = "* NOTE: Only applies when you are the lobby host";
            // 
            // numericMaxCameraHeight
            // 
            numericMaxCameraHeight.BackColor = Color.FromArgb(64, 64, 64);
            numericMaxCameraHeight.ForeColor = Color.FromArgb(224, 224, 224);
            numericMaxCameraHeight.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            numericMaxCameraHeight.Location = new Point(189, 41);
            numericMaxCameraHeight.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            numericMaxCameraHeight.Minimum = new decimal(new int[] { 210, 0, 0, 0 });
            numericMaxCameraHeight.Name = "numericMaxCameraHeight";
            numericMaxCameraHeight.Size = new Size(266, 23);
            numericMaxCameraHeight.TabIndex = 11;
            numericMaxCameraHeight.Value = new decimal(new int[] { 400, 0, 0, 0 });
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = Color.White;
            label1.Location = new Point(34, 43);
            label1.Name = "label1";
            label1.Size = new Size(149, 15);
            label1.TabIndex = 10;
            label1.Text = "Maximum Camera Height*";
            // 
            // lblCamera
            // 
            lblCamera.AutoSize = true;
            lblCamera.Font = new Font("Segoe UI", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCamera.ForeColor = Color.FromArgb(224, 224, 224);
            lblCamera.Location = new Point(17, 13);
            lblCamera.Name = "lblCamera";
            lblCamera.Size = new Size(101, 30);
            lblCamera.TabIndex = 9;
            lblCamera.Text = "CAMERA";
            // 
            // btnBack
            // 
            btnBack.BackColor = Color.FromArgb(33, 37, 41);
            btnBack.FlatAppearance.BorderColor = Color.FromArgb(41, 128, 255);
            btnBack.FlatAppearance.BorderSize = 3;
            btnBack.FlatStyle = FlatStyle.Flat;
            btnBack.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnBack.ForeColor = Color.White;
            btnBack.Location = new Point(589, 316);
            btnBack.Name = "btnBack";
            btnBack.Size = new Size(203, 75);
            btnBack.TabIndex = 8;
            btnBack.Text = "BACK";
            btnBack.UseVisualStyleBackColor = false;
            btnBack.Click += btnBack_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(64, 64, 64);
            BackgroundImage = Properties.Resources.background;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(798, 397);
            ControlBox = false;
            Controls.Add(panelMain);
            Controls.Add(panelOptions);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "GeneralsOnline Launcher";
            Load += Form1_Load;
            panelMain.ResumeLayout(false);
            panelMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            panelOptions.ResumeLayout(false);
            panelOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numCameraMovementSpeed).EndInit();
            ((System.ComponentModel.ISupportInitialize)numFramerateLimit).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericChatDuration).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericMinCameraHeight).EndInit();
            ((System.ComponentModel.ISupportInitialize)numericMaxCameraHeight).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
