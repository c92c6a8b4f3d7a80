using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MU_WindowMode
{
    partial class obsabex_FMain : Form
    {
        private IContainer components = null;
        private GroupBox gb_keys;
        private GroupBox gb_options;
        private ComboBox cb_visible;
        private ComboBox cb_mode;
        private Label lab_visible;
        private Label lab_mode;
        private Button b_apply;
        private TextBox tb_rr;
        private TextBox tb_cd;
        private Label lab_rr;
        private Label lab_cd;
        private TextBox tb_res;
        private Label lab_res;
        private CheckBox cb_hwas;
        private CheckBox cb_ds;
        private Button b_start;
        private GroupBox gb_buttons;
        private Label lab_res_max;
        private Label lab_res_min;
        private Label lab_res_value;
        private TextBox tb_log;
        private NotifyIcon ni_tray;
        private ContextMenuStrip cms_tray;
        private ToolStripMenuItem cms_tray_name;
        private ToolStripSeparator cms_tray_tss1;
        private ToolStripMenuItem cms_tray_visible;
        private ToolStripMenuItem cms_tray_exit;
        private GroupBox gb_settings;
        private MenuStrip MST;
        private ToolStripMenuItem mst_file;
        private ToolStripMenuItem mst_file_exit;
        private ToolStripMenuItem mst_help;
        private ToolStripMenuItem mst_help_support;
        private ToolStripSeparator mst_help_tss;
        private ToolStripMenuItem mst_help_about;
        private TrackBar g_TrackBar;

        [System.Runtime.InteropServices.DllImport("obsabex_wm.dll", EntryPoint="obsabex_install")]
        public static extern void obsabex_install(byte BoRST, int _CorX, int _CorY);

        [System.Runtime.InteropServices.DllImport("obsabex_wm.dll", EntryPoint="obsabex_uninstall")]
        public static extern void obsabex_uninstall(byte BoRST);

        [System.Runtime.InteropServices.DllImport("obsabex_wm.dll", EntryPoint="obsabex_set_resolution")]
        public static extern void obsabex_set_resolution(byte BoRST, int _CorX, int _CorY);

        [System.Runtime.InteropServices.DllImport("obsabex_wm.dll", EntryPoint="obsabex_keyboard_key")]
        public static extern void obsabex_keyboard_key(byte BoRST, byte _Key1, byte _Key2);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(obsabex_FMain));
            this.gb_settings = new System.Windows.Forms.GroupBox();
            this.lab_res_value = new System.Windows.Forms.Label();
            this.lab_res_max = new System.Windows.Forms.Label();
            this.lab_res_min = new System.Windows.Forms.Label();
            this.tb_res = new System.Windows.Forms.TextBox();
            this.lab_res = new System.Windows.Forms.Label();
            this.tb_rr = new System.Windows.Forms.TextBox();
            this.tb_cd = new System.Windows.Forms.TextBox();
            this.lab_rr = new System.Windows.Forms.Label();
            this.lab_cd = new System.Windows.Forms.Label();
            this.gb_keys = new System.Windows.Forms.GroupBox();
            this.cb_visible = new System.Windows.Forms.ComboBox();
            this.cb_mode = new System.Windows.Forms.ComboBox();
            this.lab_visible = new System.Windows.Forms.Label();
            this.lab_mode = new System.Windows.Forms.Label();
            this.gb_options = new System.Windows.Forms.GroupBox();
            this.cb_hwas = new System.Windows.Forms.CheckBox();
            this.cb_ds = new System.Windows.Forms.CheckBox();
            this.b_apply = new System.Windows.Forms.Button();
            this.b_start = new System.Windows.Forms.Button();
            this.gb_buttons = new System.Windows.Forms.GroupBox();
            this.tb_log = new System.Windows.Forms.TextBox();
            this.ni_tray = new System.Windows.Forms.NotifyIcon(this.components);
            this.cms_tray = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cms_tray_name = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_tray_tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.cms_tray_visible = new System.Windows.Forms.ToolStripMenuItem();
            this.cms_tray_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.MST = new System.Windows.Forms.MenuStrip();
            this.mst_file = new System.Windows.Forms.ToolStripMenuItem();
            this.mst_file_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.mst_help = new System.Windows.Forms.ToolStripMenuItem();
            this.mst_help_support = new System.Windows.Forms.ToolStripMenuItem();
            this.mst_help_tss = new System.Windows.Forms.ToolStripSeparator();
            this.mst_help_about = new System.Windows.Forms.ToolStripMenuItem();
            this.gb_settings.SuspendLayout();
            this.gb_keys.SuspendLayout();
            this.gb_options.SuspendLayout();
            this.gb_buttons.SuspendLayout();
            this.cms_tray.SuspendLayout();
            this.MST.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_settings
            // 
            this.gb_settings.Controls.Add(this.lab_res_value);
            this.gb_settings.Controls.Add(this.lab_res_max);
            this.gb_settings.Controls.Add(this.lab_res_min);
            this.gb_settings.Controls.Add(this.tb_res);
            this.gb_settings.Controls.Add(this.lab_res);
            this.gb_settings.Controls.Add(this.tb_rr);
            this.gb_settings.Controls.Add(this.tb_cd);
            this.gb_settings.Controls.Add(this.lab_rr);
            this.gb_settings.Controls.Add(this.lab_cd);
            this.gb_settings.Location = new System.Drawing.Point(12, 27);
            this.gb_settings.Name = "gb_settings";
            this.gb_settings.Size = new System.Drawing.Size(200, 161);
            this.gb_settings.TabIndex = 2;
            this.gb_settings.TabStop = false;
            this.gb_settings.Text = "Settings:";
            // 
            // lab_res_value
            // 
            this.lab_res_value.AutoSize = true;
            this.lab_res_value.Location = new System.Drawing.Point(85, 140);
            this.lab_res_value.Name = "lab_res_value";
            this.lab_res_value.Size = new System.Drawing.Size(25, 13);
            this.lab_res_value.TabIndex = 8;
            this.lab_res_value.Text = "XXX";
            // 
            // lab_res_max
            // 
            this.lab_res_max.AutoSize = true;
            this.lab_res_max.Location = new System.Drawing.Point(163, 106);
            this.lab_res_max.Name = "lab_res_max";
            this.lab_res_max.Size = new System.Drawing.Size(31, 13);
            this.lab_res_max.TabIndex = 7;
            this.lab_res_max.Text = "More";
            // 
            // lab_res_min
            // 
            this.lab_res_min.AutoSize = true;
            this.lab_res_min.Location = new System.Drawing.Point(6, 106);
            this.lab_res_min.Name = "lab_res_min";
            this.lab_res_min.Size = new System.Drawing.Size(28, 13);
            this.lab_res_min.TabIndex = 6;
            this.lab_res_min.Text = "Less";
            // 
            // tb_res
            // 
            this.tb_res.Location = new System.Drawing.Point(94, 74);
            this.tb_res.Name = "tb_res";
            this.tb_res.ReadOnly = true;
            this.tb_res.Size = new System.Drawing.Size(100, 21);
            this.tb_res.TabIndex = 5;
            // 
            // lab_res
            // 
            this.lab_res.AutoSize = true;
            this.lab_res.Location = new System.Drawing.Point(6, 77);
            this.lab_res.Name = "lab_res";
            this.lab_res.Size = new System.Drawing.Size(61, 13);
            this.lab_res.TabIndex = 4;
            this.lab_res.Text = "Resolution:";
            // 
            // tb_rr
            // 
            this.tb_rr.Location = new System.Drawing.Point(94, 47);
            this.tb_rr.MaxLength = 10;
            this.tb_rr.Name = "tb_rr";
            this.tb_rr.ReadOnly = true;
            this.tb_rr.Size = new System.Drawing.Size(100, 21);
            this.tb_rr.TabIndex = 3;
            // 
            // tb_cd
            // 
            this.tb_cd.Location = new System.Drawing.Point(94, 20);
            this.tb_cd.MaxLength = 10;
            this.tb_cd.Name = "tb_cd";
            this.tb_cd.ReadOnly = true;
            this.tb_cd.Size = new System.Drawing.Size(100, 21);
            this.tb_cd.TabIndex = 2;
            // 
            // lab_rr
            // 
            this.lab_rr.AutoSize = true;
            this.lab_rr.Location = new System.Drawing.Point(6, 50);
            this.lab_rr.Name = "lab_rr";
            this.lab_rr.Size = new System.Drawing.Size(75, 13);
            this.lab_rr.TabIndex = 1;
            this.lab_rr.Text = "Refresh Rate:";
            // 
            // lab_cd
            // 
            this.lab_cd.AutoSize = true;
            this.lab_cd.Location = new System.Drawing.Point(6, 23);
            this.lab_cd.Name = "lab_cd";
            this.lab_cd.Size = new System.Drawing.Size(68, 13);
            this.lab_cd.TabIndex = 0;
            this.lab_cd.Text = "Color Depth:";
            // 
            // gb_keys
            // 
            this.gb_keys.Controls.Add(this.cb_visible);
            this.gb_keys.Controls.Add(this.cb_mode);
            this.gb_keys.Controls.Add(this.lab_visible);
            this.gb_keys.Controls.Add(this.lab_mode);
            this.gb_keys.Location = new System.Drawing.Point(218, 27);
            this.gb_keys.Name = "gb_keys";
            this.gb_keys.Size = new System.Drawing.Size(180, 80);
            this.gb_keys.TabIndex = 3;
            this.gb_keys.TabStop = false;
            this.gb_keys.Text = "Keys:";
            // 
            // cb_visible
            // 
            this.cb_visible.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_visible.FormattingEnabled = true;
            this.cb_visible.Items.AddRange(new object[] {
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.cb_visible.Location = new System.Drawing.Point(53, 47);
            this.cb_visible.Name = "cb_visible";
            this.cb_visible.Size = new System.Drawing.Size(121, 21);
            this.cb_visible.TabIndex = 3;
            this.cb_visible.SelectedIndexChanged += new System.EventHandler(this.cb_visible_SelectedIndexChanged);
            // 
            // cb_mode
            // 
            this.cb_mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mode.FormattingEnabled = true;
            this.cb_mode.Items.AddRange(new object[] {
            "F5",
            "F6",
            "F7",
            "F8",
            "F9",
            "F10",
            "F11",
            "F12"});
            this.cb_mode.Location = new System.Drawing.Point(53, 20);
            this.cb_mode.Name = "cb_mode";
            this.cb_mode.Size = new System.Drawing.Size(121, 21);
            this.cb_mode.TabIndex = 2;
            this.cb_mode.SelectedIndexChanged += new System.EventHandler(this.cb_mode_SelectedIndexChanged);
            // 
            // lab_visible
            // 
            this.lab_visible.AutoSize = true;
            this.lab_visible.Location = new System.Drawing.Point(6, 50);
            this.lab_visible.Name = "lab_visible";
            this.lab_visible.Size = new System.Drawing.Size(40, 13);
            this.lab_visible.TabIndex = 1;
            this.lab_visible.Text = "Visible:";
            // 
            // lab_mode
            // 
            this.lab_mode.AutoSize = true;
            this.lab_mode.Location = new System.Drawing.Point(6, 23);
            this.lab_mode.Name = "lab_mode";
            this.lab_mode.Size = new System.Drawing.Size(37, 13);
            this.lab_mode.TabIndex = 0;
            this.lab_mode.Text = "Mode:";
            // 
            // gb_options
            // 
            this.gb_options.Controls.Add(this.cb_hwas);
            this.gb_options.Controls.Add(this.cb_ds);
            this.gb_options.Location = new System.Drawing.Point(218, 113);
            this.gb_options.Name = "gb_options";
            this.gb_options.Size = new System.Drawing.Size(180, 75);
            this.gb_options.TabIndex = 4;
            this.gb_options.TabStop = false;
            this.gb_options.Text = "Options:";
            // 
            // cb_hwas
            // 
            this.cb_hwas.AutoSize = true;
            this.cb_hwas.Checked = true;
            this.cb_hwas.Location = new System.Drawing.Point(9, 43);
            this.cb_hwas.Name = "cb_hwas";
            this.cb_hwas.Size = new System.Drawing.Size(139, 17);
            this.cb_hwas.TabIndex = 1;
            this.cb_hwas.Text = "Hide window after start";
            this.cb_hwas.UseVisualStyleBackColor = true;
            this.cb_hwas.CheckedChanged += new System.EventHandler(this.cb_hwas_CheckedChanged);
            // 
            // cb_ds
            // 
            this.cb_ds.AutoSize = true;
            this.cb_ds.Location = new System.Drawing.Point(9, 20);
            this.cb_ds.Name = "cb_ds";
            this.cb_ds.Size = new System.Drawing.Size(106, 17);
            this.cb_ds.TabIndex = 0;
            this.cb_ds.Text = "Desktop settings";
            this.cb_ds.UseVisualStyleBackColor = true;
            this.cb_ds.CheckedChanged += new System.EventHandler(this.cb_ds_CheckedChanged);
            // 
            // b_apply
            // 
            this.b_apply.Location = new System.Drawing.Point(305, 20);
            this.b_apply.Name = "b_apply";
            this.b_apply.Size = new System.Drawing.Size(75, 23);
            this.b_apply.TabIndex = 4;
            this.b_apply.Text = "Apply";
            this.b_apply.UseVisualStyleBackColor = true;
            this.b_apply.Click += new System.EventHandler(this.b_apply_Click);
            // 
            // b_start
            // 
            this.b_start.Location = new System.Drawing.Point(224, 20);
            this.b_start.Name = "b_start";
            this.b_start.Size = new System.Drawing.Size(75, 23);
            this.b_start.TabIndex = 5;
            this.b_start.Text = "Start";
            this.b_start.UseVisualStyleBackColor = true;
            this.b_start.Click += new System.EventHandler(this.b_start_Click);
            // 
            // gb_buttons
            // 
            this.gb_buttons.Controls.Add(this.b_start);
            this.gb_buttons.Controls.Add(this.b_apply);
            this.gb_buttons.Location = new System.Drawing.Point(12, 194);
            this.gb_buttons.Name = "gb_buttons";
            this.gb_buttons.Size = new System.Drawing.Size(386, 49);
            this.gb_buttons.TabIndex = 6;
            this.gb_buttons.TabStop = false;
            // 
            // tb_log
            // 
            this.tb_log.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tb_log.Location = new System.Drawing.Point(0, 249);
            this.tb_log.Name = "tb_log";
            this.tb_log.ReadOnly = true;
            this.tb_log.Size = new System.Drawing.Size(410, 21);
            this.tb_log.TabIndex = 7;
            // 
            // ni_tray
            // 
            this.ni_tray.ContextMenuStrip = this.cms_tray;
            this.ni_tray.Icon = ((System.Drawing.Icon)(resources.GetObject("ni_tray.Icon")));
            this.ni_tray.Text = "# MU WindowMode\r\n";
            this.ni_tray.Visible = true;
            this.ni_tray.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ni_tray_MouseClick);
            // 
            // cms_tray
            // 
            this.cms_tray.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cms_tray_name,
            this.cms_tray_tss1,
            this.cms_tray_visible,
            this.cms_tray_exit});
            this.cms_tray.Name = "cms_tray";
            this.cms_tray.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.cms_tray.Size = new System.Drawing.Size(168, 98);
            // 
            // cms_tray_name
            // 
            this.cms_tray_name.Enabled = false;
            this.cms_tray_name.Image = ((System.Drawing.Image)(resources.GetObject("cms_tray_name.Image")));
            this.cms_tray_name.Name = "cms_tray_name";
            this.cms_tray_name.Size = new System.Drawing.Size(167, 22);
            this.cms_tray_name.Text = "MU WindowMode";
            // 
            // cms_tray_tss1
            // 
            this.cms_tray_tss1.Name = "cms_tray_tss1";
            this.cms_tray_tss1.Size = new System.Drawing.Size(164, 6);
            // 
            // cms_tray_visible
            // 
            this.cms_tray_visible.Image = global::MU_WindowMode.Properties.Resources.Visible_Off;
            this.cms_tray_visible.Name = "cms_tray_visible";
            this.cms_tray_visible.Size = new System.Drawing.Size(167, 22);
            this.cms_tray_visible.Text = "Hide Window";
            this.cms_tray_visible.Click += new System.EventHandler(this.cms_tray_visible_Click);
            // 
            // cms_tray_exit
            // 
            this.cms_tray_exit.Image = ((System.Drawing.Image)(resources.GetObject("cms_tray_exit.Image")));
            this.cms_tray_exit.Name = "cms_tray_exit";
            this.cms_tray_exit.Size = new System.Drawing.Size(167, 22);
            this.cms_tray_exit.Text = "Exit [MWM]";
            this.cms_tray_exit.Click += new System.EventHandler(this.cms_tray_exit_Click);
            // 
            // MST
            // 
            this.MST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mst_file,
            this.mst_help});
            this.MST.Location = new System.Drawing.Point(0, 0);
            this.MST.Name = "MST";
            this.MST.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.MST.Size = new System.Drawing.Size(410, 24);
            this.MST.TabIndex = 8;
            this.MST.Text = "menuStrip1";
            // 
            // mst_file
            // 
            this.mst_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mst_file_exit});
            this.mst_file.Name = "mst_file";
            this.mst_file.Size = new System.Drawing.Size(35, 20);
            this.mst_file.Text = "File";
            // 
            // mst_file_exit
            // 
            this.mst_file_exit.Name = "mst_file_exit";
            this.mst_file_exit.Size = new System.Drawing.Size(103, 22);
            this.mst_file_exit.Text = "Exit";
            this.mst_file_exit.Click += new System.EventHandler(this.mst_file_exit_Click);
            // 
            // mst_help
            // 
            this.mst_help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mst_help_support,
            this.mst_help_tss,
            this.mst_help_about});
            this.mst_help.Name = "mst_help";
            this.mst_help.Size = new System.Drawing.Size(40, 20);
            this.mst_help.Text = "Help";
            // 
            // mst_help_support
            // 
            this.mst_help_support.Image = ((System.Drawing.Image)(resources.GetObject("mst_help_support.Image")));
            this.mst_help_support.Name = "mst_help_support";
            this.mst_help_support.Size = new System.Drawing.Size(203, 22);
            this.mst_help_support.Text = "Technical Support";
            this.mst_help_support.Click += new System.EventHandler(this.mst_help_support_Click);
            // 
            // mst_help_tss
            // 
            this.mst_help_tss.Name = "mst_help_tss";
            this.mst_help_tss.Size = new System.Drawing.Size(200, 6);
            // 
            // mst_help_about
            // 
            this.mst_help_about.Name = "mst_help_about";
            this.mst_help_about.Size = new System.Drawing.Size(203, 22);
            this.mst_help_about.Text = "About \'MU WindowMode\'";
            this.mst_help_about.Click += new System.EventHandler(this.mst_help_about_Click);
            // 
            // obsabex_FMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 270);
            this.Controls.Add(this.MST);
            this.Controls.Add(this.tb_log);
            this.Controls.Add(this.gb_options);
            this.Controls.Add(this.gb_keys);
            this.Controls.Add(this.gb_settings);
            this.Controls.Add(this.gb_buttons);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MST;
            this.MaximizeBox = false;
            this.Name = "obsabex_FMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MU WindowMode © SampleDev";
            this.Load += new System.EventHandler(obsabex_FMain_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(obsabex_FMain_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(obsabex_FMain_FormClosing);
            this.gb_settings.ResumeLayout(false);
            this.gb_settings.PerformLayout();
            this.gb_keys.ResumeLayout(false);
            this.gb_keys.PerformLayout();
            this.gb_options.ResumeLayout(false);
            this.gb_options.PerformLayout();
            this.gb_buttons.ResumeLayout(false);
            this.cms_tray.ResumeLayout(false);
            this.MST.ResumeLayout(false);
            this.MST.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
