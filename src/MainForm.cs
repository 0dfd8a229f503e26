/*
 * Builds and drives a borderless editor window around a RichTextBox, with a separate shadow window
 * that follows it. InitializeComponent lays out the controls; the constructor then wires eight
 * one-millisecond timers that slide three hidden panels (bottom commands, top settings, right-hand
 * find) and animate minimize and restore. File work, preferences and search are handed to
 * FileControl and ExtraControls, while this form keeps the shared state: the drag offset, the Top
 * before a minimize, the focus-lost flag and the search start index. Load has to run before any
 * slide, because it parks each panel at the off-screen spot its timers test for.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using TinyNotepad.Controller;
using TinyNotepad.Interface;

namespace TinyNotepad
{
    /// <summary>
    /// Top-level editor window with no system border, so its own handlers drag, maximize and
    /// minimize it, and they move, show and hide the shadow window along with it.
    /// </summary>
    public class MainForm : Form
    {
        #region Designer

        private IContainer components = null;

        private RichTextBox area;
        private Panel topPanel;
        private Button closeButton;
        private Button maximizeButton;
        private Button minimizeButton;
        private Button settingsButton;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private Panel contextPanel;
        private Button newButton;
        private Button openButton;
        private Button saveButton;
        private Button copyButton;
        private Button pasteButton;
        private Button emptyButton_001;
        private Button undoButton;
        private Button redoButton;
        private Button findButton;
        private Panel settingsPanel;
        private Button aboutButton;
        private Button getHelpButton;
        private Button emptyButton_002;
        private Button setTheFontButton;
        private Button activateWordWrapButton;
        private Button resizeWindowButton;
        private Button helpButton;
        private Button cutButton;
        private Panel findPanel;
        private Button searchNowButton;
        private TextBox searchBox;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its position, docking, images and handlers, and nests it in
        /// its panel, with layout suspended until the end. area_KeyDown and area_KeyUp are also
        /// attached to the buttons and to the form, so the keyboard shortcuts work whichever of
        /// them has focus.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
            this.area = new RichTextBox();
            this.topPanel = new Panel();
            this.helpButton = new Button();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.settingsButton = new Button();
            this.minimizeButton = new Button();
            this.maximizeButton = new Button();
            this.closeButton = new Button();
            this.contextPanel = new Panel();
            this.cutButton = new Button();
            this.copyButton = new Button();
            this.saveButton = new Button();
            this.openButton = new Button();
            this.newButton = new Button();
            this.pasteButton = new Button();
            this.emptyButton_001 = new Button();
            this.undoButton = new Button();
            this.redoButton = new Button();
            this.findButton = new Button();
            this.settingsPanel = new Panel();
            this.aboutButton = new Button();
            this.getHelpButton = new Button();
            this.emptyButton_002 = new Button();
            this.resizeWindowButton = new Button();
            this.setTheFontButton = new Button();
            this.activateWordWrapButton = new Button();
            this.findPanel = new Panel();
            this.searchNowButton = new Button();
            this.searchBox = new TextBox();
            this.topPanel.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.contextPanel.SuspendLayout();
            this.settingsPanel.SuspendLayout();
            this.findPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // area
            // 
            this.area.AcceptsTab = true;
            this.area.AutoWordSelection = true;
            this.area.BackColor = Color.White;
            this.area.BorderStyle = BorderStyle.None;
            this.area.Cursor = Cursors.IBeam;
            this.area.DetectUrls = false;
            this.area.Dock = DockStyle.Fill;
            this.area.Font = new Font("Segoe UI", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.area.ForeColor = Color.Black;
            this.area.Location = new Point(0, 30);
            this.area.Name = "area";
            this.area.Size = new Size(600, 770);
            this.area.TabIndex = 0;
            this.area.Text = "";
            this.area.WordWrap = false;
            this.area.MouseClick += new MouseEventHandler(this.area_MouseClick);
            this.area.TextChanged += new EventHandler(this.area_TextChanged);
            this.area.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.area.KeyUp += new KeyEventHandler(this.area_KeyUp);
            this.area.MouseDown += new MouseEventHandler(this.area_MouseDown);
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.helpButton);
            this.topPanel.Controls.Add(this.pictureBox2);
            this.topPanel.Controls.Add(this.pictureBox1);
            this.topPanel.Controls.Add(this.settingsButton);
            this.topPanel.Controls.Add(this.minimizeButton);
            this.topPanel.Controls.Add(this.maximizeButton);
            this.topPanel.Controls.Add(this.closeButton);
            this.topPanel.Dock = DockStyle.Top;
            this.topPanel.Location = new Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new Size(600, 30);
            this.topPanel.TabIndex = 1;
            // 
            // helpButton
            // 
            this.helpButton.Dock = DockStyle.Right;
            this.helpButton.FlatAppearance.BorderSize = 0;
            this.helpButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.helpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.helpButton.FlatStyle = FlatStyle.Flat;
            this.helpButton.Image = Properties.Resources.appbar_question;
            this.helpButton.Location = new Point(440, 0);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new Size(40, 30);
            this.helpButton.TabIndex = 6;
            this.helpButton.TabStop = false;
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new EventHandler(this.getHelpButton_Click);
            this.helpButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.helpButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
            this.pictureBox2.Dock = DockStyle.Left;
            this.pictureBox2.Enabled = false;
            this.pictureBox2.Image = Properties.Resources.interface_logo_alt;
            this.pictureBox2.Location = new Point(176, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(100, 30);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = DockStyle.Left;
            this.pictureBox1.Enabled = false;
            this.pictureBox1.Image = Properties.Resources.tinyNotepadTitle;
            this.pictureBox1.Location = new Point(30, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(146, 30);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // settingsButton
            // 
            this.settingsButton.Dock = DockStyle.Left;
            this.settingsButton.FlatAppearance.BorderSize = 0;
            this.settingsButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.settingsButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.settingsButton.FlatStyle = FlatStyle.Flat;
            this.settingsButton.Image = Properties.Resources.appbar_settings;
            this.settingsButton.Location = new Point(0, 0);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new Size(30, 30);
            this.settingsButton.TabIndex = 3;
            this.settingsButton.TabStop = false;
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new EventHandler(this.settingsButton_Click);
            this.settingsButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.settingsButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // minimizeButton
            // 
            this.minimizeButton.Dock = DockStyle.Right;
            this.minimizeButton.FlatAppearance.BorderSize = 0;
            this.minimizeButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.minimizeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.minimizeButton.FlatStyle = FlatStyle.Flat;
            this.minimizeButton.Image = Properties.Resources.appbar_minus;
            this.minimizeButton.Location = new Point(480, 0);
            this.minimizeButton.Name = "minimizeButton";
            this.minimizeButton.Size = new Size(40, 30);
            this.minimizeButton.TabIndex = 2;
            this.minimizeButton.TabStop = false;
            this.minimizeButton.UseVisualStyleBackColor = true;
            this.minimizeButton.Click += new EventHandler(this.minimizeButton_Click);
            this.minimizeButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.minimizeButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // maximizeButton
            // 
            this.maximizeButton.Dock = DockStyle.Right;
            this.maximizeButton.FlatAppearance.BorderSize = 0;
            this.maximizeButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.maximizeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.maximizeButton.FlatStyle = FlatStyle.Flat;
            this.maximizeButton.Image = Properties.Resources.appbar_add;
            this.maximizeButton.Location = new Point(520, 0);
            this.maximizeButton.Name = "maximizeButton";
            this.maximizeButton.Size = new Size(40, 30);
            this.maximizeButton.TabIndex = 1;
            this.maximizeButton.TabStop = false;
            this.maximizeButton.UseVisualStyleBackColor = true;
            this.maximizeButton.Click += new EventHandler(this.maximizeButton_Click);
            this.maximizeButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.maximizeButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // closeButton
            // 
            this.closeButton.Dock = DockStyle.Right;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.closeButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.closeButton.FlatStyle = FlatStyle.Flat;
            this.closeButton.Image = Properties.Resources.appbar_close;
            this.closeButton.Location = new Point(560, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new Size(40, 30);
            this.closeButton.TabIndex = 0;
            this.closeButton.TabStop = false;
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.closeButton_Click);
            this.closeButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.closeButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // contextPanel
            // 
            this.contextPanel.Controls.Add(this.cutButton);
            this.contextPanel.Controls.Add(this.copyButton);
            this.contextPanel.Controls.Add(this.saveButton);
            this.contextPanel.Controls.Add(this.openButton);
            this.contextPanel.Controls.Add(this.newButton);
            this.contextPanel.Controls.Add(this.pasteButton);
            this.contextPanel.Controls.Add(this.emptyButton_001);
            this.contextPanel.Controls.Add(this.undoButton);
            this.contextPanel.Controls.Add(this.redoButton);
            this.contextPanel.Controls.Add(this.findButton);
            this.contextPanel.Location = new Point(0, 730);
            this.contextPanel.Name = "contextPanel";
            this.contextPanel.Size = new Size(600, 75);
            this.contextPanel.TabIndex = 2;
            this.contextPanel.TabStop = true;
            // 
            // cutButton
            // 
            this.cutButton.Dock = DockStyle.Right;
            this.cutButton.FlatAppearance.BorderSize = 0;
            this.cutButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.cutButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.cutButton.FlatStyle = FlatStyle.Flat;
            this.cutButton.Image = Properties.Resources.cut;
            this.cutButton.ImageAlign = ContentAlignment.TopCenter;
            this.cutButton.Location = new Point(295, 0);
            this.cutButton.Name = "cutButton";
            this.cutButton.Size = new Size(50, 75);
            this.cutButton.TabIndex = 4;
            this.cutButton.TabStop = false;
            this.cutButton.UseVisualStyleBackColor = true;
            this.cutButton.Click += new EventHandler(this.cutButton_Click);
            this.cutButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.cutButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // copyButton
            // 
            this.copyButton.Dock = DockStyle.Right;
            this.copyButton.FlatAppearance.BorderSize = 0;
            this.copyButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.copyButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.copyButton.FlatStyle = FlatStyle.Flat;
            this.copyButton.Image = Properties.Resources.appbar_page_multiple;
            this.copyButton.ImageAlign = ContentAlignment.TopCenter;
            this.copyButton.Location = new Point(345, 0);
            this.copyButton.Name = "copyButton";
            this.copyButton.Size = new Size(50, 75);
            this.copyButton.TabIndex = 3;
            this.copyButton.TabStop = false;
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.Click += new EventHandler(this.copyButton_Click);
            this.copyButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.copyButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // saveButton
            // 
            this.saveButton.Dock = DockStyle.Left;
            this.saveButton.FlatAppearance.BorderSize = 0;
            this.saveButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.saveButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.saveButton.FlatStyle = FlatStyle.Flat;
            this.saveButton.Image = Properties.Resources.appbar_disk;
            this.saveButton.ImageAlign = ContentAlignment.TopCenter;
            this.saveButton.Location = new Point(100, 0);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new Size(50, 75);
            this.saveButton.TabIndex = 2;
            this.saveButton.TabStop = false;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.saveButton_Click);
            this.saveButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.saveButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // openButton
            // 
            this.openButton.Dock = DockStyle.Left;
            this.openButton.FlatAppearance.BorderSize = 0;
            this.openButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.openButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.openButton.FlatStyle = FlatStyle.Flat;
            this.openButton.Image = Properties.Resources.appbar_folder_open;
            this.openButton.ImageAlign = ContentAlignment.TopCenter;
            this.openButton.Location = new Point(50, 0);
            this.openButton.Name = "openButton";
            this.openButton.Size = new Size(50, 75);
            this.openButton.TabIndex = 1;
            this.openButton.TabStop = false;
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new EventHandler(this.openButton_Click);
            this.openButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.openButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // newButton
            // 
            this.newButton.Dock = DockStyle.Left;
            this.newButton.FlatAppearance.BorderSize = 0;
            this.newButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.newButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.newButton.FlatStyle = FlatStyle.Flat;
            this.newButton.Image = Properties.Resources.appbar_page;
            this.newButton.ImageAlign = ContentAlignment.TopCenter;
            this.newButton.Location = new Point(0, 0);
            this.newButton.Name = "newButton";
            this.newButton.Size = new Size(50, 75);
            this.newButton.TabIndex = 0;
            this.newButton.TabStop = false;
            this.newButton.UseVisualStyleBackColor = true;
            this.newButton.Click += new EventHandler(this.newButton_Click);
            this.newButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.newButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // pasteButton
            // 
            this.pasteButton.Dock = DockStyle.Right;
            this.pasteButton.FlatAppearance.BorderSize = 0;
            this.pasteButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.pasteButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.pasteButton.FlatStyle = FlatStyle.Flat;
            this.pasteButton.Image = Properties.Resources.appbar_clipboard_file;
            this.pasteButton.ImageAlign = ContentAlignment.TopCenter;
            this.pasteButton.Location = new Point(395, 0);
            this.pasteButton.Name = "pasteButton";
            this.pasteButton.Size = new Size(50, 75);
            this.pasteButton.TabIndex = 4;
            this.pasteButton.TabStop = false;
            this.pasteButton.UseVisualStyleBackColor = true;
            this.pasteButton.Click += new EventHandler(this.pasteButton_Click);
            this.pasteButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.pasteButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // emptyButton_001
            // 
            this.emptyButton_001.BackColor = Color.DimGray;
            this.emptyButton_001.Dock = DockStyle.Right;
            this.emptyButton_001.Enabled = false;
            this.emptyButton_001.FlatAppearance.BorderSize = 0;
            this.emptyButton_001.FlatStyle = FlatStyle.Flat;
            this.emptyButton_001.Location = new Point(445, 0);
            this.emptyButton_001.Name = "emptyButton_001";
            this.emptyButton_001.Size = new Size(5, 75);
            this.emptyButton_001.TabIndex = 5;
            this.emptyButton_001.TabStop = false;
            this.emptyButton_001.UseVisualStyleBackColor = false;
            this.emptyButton_001.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.emptyButton_001.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // undoButton
            // 
            this.undoButton.Dock = DockStyle.Right;
            this.undoButton.FlatAppearance.BorderSize = 0;
            this.undoButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.undoButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.undoButton.FlatStyle = FlatStyle.Flat;
            this.undoButton.Image = Properties.Resources.appbar_undo;
            this.undoButton.ImageAlign = ContentAlignment.TopCenter;
            this.undoButton.Location = new Point(450, 0);
            this.undoButton.Name = "undoButton";
            this.undoButton.Size = new Size(50, 75);
            this.undoButton.TabIndex = 6;
            this.undoButton.TabStop = false;
            this.undoButton.UseVisualStyleBackColor = true;
            this.undoButton.Click += new EventHandler(this.undoButton_Click);
            this.undoButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.undoButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // redoButton
            // 
            this.redoButton.Dock = DockStyle.Right;
            this.redoButton.FlatAppearance.BorderSize = 0;
            this.redoButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.redoButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.redoButton.FlatStyle = FlatStyle.Flat;
            this.redoButton.Image = Properties.Resources.appbar_redo;
            this.redoButton.ImageAlign = ContentAlignment.TopCenter;
            this.redoButton.Location = new Point(500, 0);
            this.redoButton.Name = "redoButton";
            this.redoButton.Size = new Size(50, 75);
            this.redoButton.TabIndex = 7;
            this.redoButton.TabStop = false;
            this.redoButton.UseVisualStyleBackColor = true;
            this.redoButton.Click += new EventHandler(this.redoButton_Click);
            this.redoButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.redoButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // findButton
            // 
            this.findButton.Dock = DockStyle.Right;
            this.findButton.FlatAppearance.BorderSize = 0;
            this.findButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.findButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.findButton.FlatStyle = FlatStyle.Flat;
            this.findButton.Image = Properties.Resources.appbar_page_search;
            this.findButton.ImageAlign = ContentAlignment.TopCenter;
            this.findButton.Location = new Point(550, 0);
            this.findButton.Name = "findButton";
            this.findButton.Size = new Size(50, 75);
            this.findButton.TabIndex = 8;
            this.findButton.TabStop = false;
            this.findButton.UseVisualStyleBackColor = true;
            this.findButton.Click += new EventHandler(this.findButton_Click);
            this.findButton.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.findButton.KeyUp += new KeyEventHandler(this.area_KeyUp);
            // 
            // settingsPanel
            // 
            this.settingsPanel.Controls.Add(this.aboutButton);
            this.settingsPanel.Controls.Add(this.getHelpButton);
            this.settingsPanel.Controls.Add(this.emptyButton_002);
            this.settingsPanel.Controls.Add(this.resizeWindowButton);
            this.settingsPanel.Controls.Add(this.setTheFontButton);
            this.settingsPanel.Controls.Add(this.activateWordWrapButton);
            this.settingsPanel.Location = new Point(0, 30);
            this.settingsPanel.Name = "settingsPanel";
            this.settingsPanel.Size = new Size(300, 260);
            this.settingsPanel.TabIndex = 3;
            // 
            // aboutButton
            // 
            this.aboutButton.Dock = DockStyle.Top;
            this.aboutButton.FlatAppearance.BorderSize = 0;
            this.aboutButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.aboutButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.aboutButton.FlatStyle = FlatStyle.Flat;
            this.aboutButton.Font = new Font("Segoe UI Light", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.aboutButton.ForeColor = Color.White;
            this.aboutButton.Location = new Point(0, 197);
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.Size = new Size(300, 48);
            this.aboutButton.TabIndex = 5;
            this.aboutButton.TabStop = false;
            this.aboutButton.Text = "about Tiny Notepad";
            this.aboutButton.UseVisualStyleBackColor = true;
            this.aboutButton.Click += new EventHandler(this.aboutButton_Click);
            // 
            // getHelpButton
            // 
            this.getHelpButton.Dock = DockStyle.Top;
            this.getHelpButton.FlatAppearance.BorderSize = 0;
            this.getHelpButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.getHelpButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.getHelpButton.FlatStyle = FlatStyle.Flat;
            this.getHelpButton.Font = new Font("Segoe UI Light", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.getHelpButton.ForeColor = Color.White;
            this.getHelpButton.Location = new Point(0, 149);
            this.getHelpButton.Name = "getHelpButton";
            this.getHelpButton.Size = new Size(300, 48);
            this.getHelpButton.TabIndex = 4;
            this.getHelpButton.TabStop = false;
            this.getHelpButton.Text = "get help";
            this.getHelpButton.UseVisualStyleBackColor = true;
            this.getHelpButton.Click += new EventHandler(this.getHelpButton_Click);
            // 
            // emptyButton_002
            // 
            this.emptyButton_002.BackColor = Color.DimGray;
            this.emptyButton_002.Dock = DockStyle.Top;
            this.emptyButton_002.Enabled = false;
            this.emptyButton_002.FlatStyle = FlatStyle.Flat;
            this.emptyButton_002.Location = new Point(0, 144);
            this.emptyButton_002.Name = "emptyButton_002";
            this.emptyButton_002.Size = new Size(300, 5);
            this.emptyButton_002.TabIndex = 3;
            this.emptyButton_002.TabStop = false;
            this.emptyButton_002.UseVisualStyleBackColor = false;
            // 
            // resizeWindowButton
            // 
            this.resizeWindowButton.Dock = DockStyle.Top;
            this.resizeWindowButton.FlatAppearance.BorderSize = 0;
            this.resizeWindowButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.resizeWindowButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.resizeWindowButton.FlatStyle = FlatStyle.Flat;
            this.resizeWindowButton.Font = new Font("Segoe UI Light", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.resizeWindowButton.ForeColor = Color.White;
            this.resizeWindowButton.Location = new Point(0, 96);
            this.resizeWindowButton.Name = "resizeWindowButton";
            this.resizeWindowButton.Size = new Size(300, 48);
            this.resizeWindowButton.TabIndex = 6;
            this.resizeWindowButton.TabStop = false;
            this.resizeWindowButton.Text = "resize window";
            this.resizeWindowButton.UseVisualStyleBackColor = true;
            this.resizeWindowButton.Click += new EventHandler(this.resizeWindowButton_Click);
            // 
            // setTheFontButton
            // 
            this.setTheFontButton.Dock = DockStyle.Top;
            this.setTheFontButton.FlatAppearance.BorderSize = 0;
            this.setTheFontButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.setTheFontButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.setTheFontButton.FlatStyle = FlatStyle.Flat;
            this.setTheFontButton.Font = new Font("Segoe UI Light", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.setTheFontButton.ForeColor = Color.White;
            this.setTheFontButton.Location = new Point(0, 48);
            this.setTheFontButton.Name = "setTheFontButton";
            this.setTheFontButton.Size = new Size(300, 48);
            this.setTheFontButton.TabIndex = 1;
            this.setTheFontButton.TabStop = false;
            this.setTheFontButton.Text = "set the font";
            this.setTheFontButton.UseVisualStyleBackColor = true;
            this.setTheFontButton.Click += new EventHandler(this.setTheFontButton_Click);
            // 
            // activateWordWrapButton
            // 
            this.activateWordWrapButton.Dock = DockStyle.Top;
            this.activateWordWrapButton.FlatAppearance.BorderSize = 0;
            this.activateWordWrapButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.activateWordWrapButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.activateWordWrapButton.FlatStyle = FlatStyle.Flat;
            this.activateWordWrapButton.Font = new Font("Segoe UI Light", 21.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.activateWordWrapButton.ForeColor = Color.White;
            this.activateWordWrapButton.Location = new Point(0, 0);
            this.activateWordWrapButton.Name = "activateWordWrapButton";
            this.activateWordWrapButton.Size = new Size(300, 48);
            this.activateWordWrapButton.TabIndex = 0;
            this.activateWordWrapButton.TabStop = false;
            this.activateWordWrapButton.Text = "activate word wrap";
            this.activateWordWrapButton.UseVisualStyleBackColor = true;
            this.activateWordWrapButton.Click += new EventHandler(this.activateWordWrapButton_Click);
            // 
            // findPanel
            // 
            this.findPanel.Controls.Add(this.searchNowButton);
            this.findPanel.Controls.Add(this.searchBox);
            this.findPanel.Location = new Point(250, 660);
            this.findPanel.Name = "findPanel";
            this.findPanel.Size = new Size(350, 60);
            this.findPanel.TabIndex = 4;
            this.findPanel.TabStop = true;
            // 
            // searchNowButton
            // 
            this.searchNowButton.FlatAppearance.BorderSize = 0;
            this.searchNowButton.FlatAppearance.MouseDownBackColor = Color.Gray;
            this.searchNowButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(64, 64, 64);
            this.searchNowButton.FlatStyle = FlatStyle.Flat;
            this.searchNowButton.Image = Properties.Resources.appbar_magnify;
            this.searchNowButton.Location = new Point(300, 7);
            this.searchNowButton.Name = "searchNowButton";
            this.searchNowButton.Size = new Size(47, 46);
            this.searchNowButton.TabIndex = 1;
            this.searchNowButton.UseVisualStyleBackColor = true;
            this.searchNowButton.Click += new EventHandler(this.searchNowButton_Click);
            // 
            // searchBox
            // 
            this.searchBox.BackColor = Color.Black;
            this.searchBox.BorderStyle = BorderStyle.FixedSingle;
            this.searchBox.Font = new Font("Segoe UI Light", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.searchBox.ForeColor = Color.White;
            this.searchBox.Location = new Point(6, 8);
            this.searchBox.Name = "searchBox";
            this.searchBox.Size = new Size(288, 43);
            this.searchBox.TabIndex = 0;
            this.searchBox.KeyUp += new KeyEventHandler(this.searchBox_KeyUp);
            this.searchBox.MouseEnter += new EventHandler(this.searchBox_MouseEnter);
            this.searchBox.MouseLeave += new EventHandler(this.searchBox_MouseLeave);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(600, 800);
            this.Controls.Add(this.findPanel);
            this.Controls.Add(this.settingsPanel);
            this.Controls.Add(this.contextPanel);
            this.Controls.Add(this.area);
            this.Controls.Add(this.topPanel);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(600, 600);
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Tiny Notepad by Brightleaf Software";
            this.Activated += new EventHandler(this.MainForm_Activated);
            this.Load += new EventHandler(this.MainForm_Load);
            this.KeyDown += new KeyEventHandler(this.area_KeyDown);
            this.KeyUp += new KeyEventHandler(this.area_KeyUp);
            this.topPanel.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox2)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.contextPanel.ResumeLayout(false);
            this.settingsPanel.ResumeLayout(false);
            this.findPanel.ResumeLayout(false);
            this.findPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion //Designer

        //mouse offset for our moving "trick"
        private Point mouse_offset;

        //the shadows behind our form
        private MainWindow shadower;

        /// <summary>
        /// The shadow window given to the constructor. This form moves it, shows and hides it, and
        /// closes it on exit.
        /// </summary>
        public MainWindow Shadower
        {
            get { return shadower; }
        }

        //we have to animate some stuff here and there
        private Timer _showContextPanel = new Timer(), _hideContextPanel = new Timer(); //show and hide the bottom context panel
        private Timer _minimizeAnimation = new Timer(), _restoreAnimation = new Timer();//show and hide the form totally
        /// <summary>
        /// The panel handlers stop the opposite timer of a pair before starting their own, so two
        /// ticks never pull the same panel in opposite directions.
        /// </summary>
        private Timer _showSettingsPanel = new Timer(), _hideSettingsPanel = new Timer();//show and hide the top settings panel
        private Timer _showFindPanel = new Timer(), _hideFindPanel = new Timer();//show and hide the middle find panel

        /// <summary>
        /// Gets the TextBox control of this application
        /// </summary>
        public RichTextBox Area
        {
            get { return area; }
        }


        /// <summary>
        /// creates a new instance of the form
        /// </summary>
        /// <param name="shadower">the shadows that will be hadnled by the form</param>
        public MainForm(MainWindow shadower)
        {
            // InitializeComponent must run first, because the wiring below refers to the controls
            // it creates.
            InitializeComponent();

            this.shadower = shadower;

            //initialize classes and event handlers
            _showContextPanel.Interval = _hideContextPanel.Interval = 1;
            // An Interval of 1 asks for the quickest tick the Windows Forms timer allows. It ticks
            // on the UI thread, so the handlers can move controls directly.
            _showContextPanel.Tick += new EventHandler(_showContextPanel_Tick);
            _hideContextPanel.Tick += new EventHandler(_hideContextPanel_Tick);

            _restoreAnimation.Interval = _minimizeAnimation.Interval = 1;
            _minimizeAnimation.Tick += new EventHandler(_minimizeAnim_Tick);
            _restoreAnimation.Tick += new EventHandler(_restoreAnimation_Tick);

            _showSettingsPanel.Interval = _hideSettingsPanel.Interval = 1;
            _showSettingsPanel.Tick += new EventHandler(_showSettingsPanel_Tick);
            _hideSettingsPanel.Tick += new EventHandler(_hideSettingsPanel_Tick);

            _showFindPanel.Interval = _hideFindPanel.Interval = 1;
            _showFindPanel.Tick += new EventHandler(_showFindPanel_Tick);
            _hideFindPanel.Tick += new EventHandler(_hideFindPanel_Tick);

            topPanel.MouseDown += new MouseEventHandler(topPanel_MouseDown);
            topPanel.MouseMove += new MouseEventHandler(topPanel_MouseMove);
            topPanel.DoubleClick += new EventHandler(topPanel_DoubleClick);
            // LostFocus on the form, the top panel or the text area only sets a flag. The next
            // click on the top panel or the text area uses it to restore the front-to-back order
            // of shadow and form.
            topPanel.LostFocus += new EventHandler(MainForm_LostFocus);

            this.Move += new EventHandler(MainForm_Move);
            this.Resize += new EventHandler(MainForm_Resize);
            this.LostFocus += new EventHandler(MainForm_LostFocus);

            area.DragEnter += new DragEventHandler(area_DragEnter);
            area.DragDrop += new DragEventHandler(area_DragDrop);
            area.LostFocus += new EventHandler(MainForm_LostFocus);
        }

        private void _hideFindPanel_Tick(object sender, EventArgs e)
        {
            // The stop test is exact equality, so each step is clamped to the hidden spot
            // (Width + 10), as showing is to the shown spot (Width - findPanel.Width): the panel's
            // width scales with the system font, so the two need not be a multiple of 30 apart.
            // Hiding also resets the search start so the next search begins at the top of the text.
            if (findPanel.Left != this.Width + 10)
                findPanel.Left = Math.Min(findPanel.Left + 30, this.Width + 10);
            else
            {
                indexStartForFinding = 0;
                _hideFindPanel.Stop();
            }
        }

        private void _showFindPanel_Tick(object sender, EventArgs e)
        {
            // Moves 30 pixels left per tick. Math.Max clamps the last step so Left lands exactly
            // on Width - findPanel.Width, which the equality test needs in order to stop.
            if (findPanel.Left != (this.Width - findPanel.Width))
                findPanel.Left = Math.Max(findPanel.Left - 30, this.Width - findPanel.Width);
            else
                _showFindPanel.Stop();
        }

        private void _hideSettingsPanel_Tick(object sender, EventArgs e)
        {
            // The hidden spot is -290 and the shown spot is 30. They are 320 apart, exactly eight
            // steps of 40, so the equality tests are reached: from 30 the ticks give -10, -50, and
            // so on down to -290, then stop.
            if (settingsPanel.Top != -290)
                settingsPanel.Top -= 40;
            else
                _hideSettingsPanel.Stop();
        }

        private void _showSettingsPanel_Tick(object sender, EventArgs e)
        {
            if (settingsPanel.Top != 30)
                settingsPanel.Top += 40;
            else
                _showSettingsPanel.Stop();
        }

        /// <summary>
        /// The form's Top before a minimize starts. The restore animation climbs back until it
        /// reaches this value.
        /// </summary>
        private int originalTopValue;
        /// <summary>
        /// Set when the form, the top panel or the text area loses focus. Cleared once a click has
        /// reactivated the shadow and this form.
        /// </summary>
        private bool lostFocused = false;
        private void MainForm_LostFocus(object sender, EventArgs e)
        {
            lostFocused = true;
        }

        #region HandeledEvents

        /// <summary>
        /// Ctrl shortcuts. Each branch acts and returns, and only Ctrl+V sets Handled.
        /// </summary>
        private void area_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
                if (e.KeyCode == Keys.V)
                {
                    // Appends the clipboard text at the end of the text, not at the caret, then
                    // moves the caret to the end. If the clipboard holds no text, the cast gives
                    // null and the concatenation adds nothing. Handled keeps the box's own paste
                    // from inserting the text a second time.
                    area.Text += (string)Clipboard.GetData("Text");
                    area.SelectionStart = area.Text.Length;
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Q)
                {
                    this.Close();
                    return;
                }
                else if (e.KeyCode == Keys.M)
                {
                    // Records the current Top so the restore animation knows where to stop
                    // climbing.
                    originalTopValue = this.Top;
                    _minimizeAnimation.Start();
                    return;
                }
                else if (e.KeyCode == Keys.T)
                {
                    settingsButton_Click(settingsButton, new EventArgs());
                    return;
                }
                else if (e.KeyCode == Keys.N)
                {
                    FileControl.CreateNewFile(area);
                    return;
                }
                else if (e.KeyCode == Keys.S)
                {
                    FileControl.SaveFile(area);
                    return;
                }
                else if (e.KeyCode == Keys.O)
                {
                    FileControl.OpenFile(area);
                    return;
                }
                else if (e.KeyCode == Keys.F)
                {
                    findButton_Click(findButton, new EventArgs());
                    return;
                }
        }

        //animate the form while it is being resized
        private FormWindowState lastState;
        /// <summary>
        /// Started from Activated while minimized. If the form was minimized from Maximized, that
        /// state is restored at once with no slide. Otherwise the form returns to Normal and climbs
        /// 100 pixels per tick: after dropping from 200 to 1100 it climbs 1000, 900 and so on to
        /// 200, then stops, because both animations use the same step.
        /// </summary>
        private void _restoreAnimation_Tick(object sender, EventArgs e)
        {
            if (lastState != FormWindowState.Normal)
            {
                this.WindowState = lastState;
                _restoreAnimation.Stop();
                return;
            }

            if (this.Top > originalTopValue)
            {
                this.WindowState = lastState;
                this.Top -= 100;
            }
            else
            {
                // Shows and activates the shadow, then brings the form in front of it.
                shadower.Show();
                shadower.Activate();
                this.BringToFront();
                _restoreAnimation.Stop();
            }
        }

        //animate the form while it is being resized
        private void _minimizeAnim_Tick(object sender, EventArgs e)
        {
            // Drops the form 100 pixels per tick until its Top reaches the working-area height, or
            // goes straight on if the window is not Normal. With Top 200 and a 1040-pixel working
            // area, it takes nine drops to reach 1100 before the window minimizes.
            if (this.Top < SystemInformation.WorkingArea.Height && this.WindowState == FormWindowState.Normal)
                this.Top += 100;
            else
            {
                // While maximized the shadow is already hidden, so it is hidden here only from the
                // Normal state.
                if (WindowState != FormWindowState.Maximized)
                    shadower.Hide();
                // Keeps the state from before minimizing, so the restore animation can tell a
                // slide from a direct return to Maximized.
                lastState = WindowState;
                WindowState = FormWindowState.Minimized;
                _minimizeAnimation.Stop();
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Preferences are applied to the form before its location and size are passed on to
            // FileControl.
            ExtraControls.LoadPreferrences(this);
            FileControl.ChangeBounds(this.Location, this.Width, this.Height);

            // Parks each panel at the spot its hide timer ends on: the context panel just below
            // the bottom edge, the settings panel at -290 above the top, and the find panel 10
            // pixels past the right edge.
            contextPanel.Top = this.Height;
            area.AllowDrop = true;
            // Nothing can be undone or redone yet. TextChanged enables these buttons later.
            redoButton.Enabled = undoButton.Enabled = false;
            settingsPanel.Top = -290;
            findPanel.Left = this.Width + 10;

            //tooltips
            ToolTip tt = new ToolTip();

            // One balloon ToolTip serves every button. Its texts name shortcuts handled by
            // area_KeyDown, area_KeyUp or the text box itself.
            tt.UseFading = true;

            tt.ForeColor = Color.Black;
            tt.BackColor = Color.White;

            tt.IsBalloon = true;


            tt.SetToolTip(settingsButton, "Application settings (Ctrl + T)");
            tt.SetToolTip(helpButton, "Get help in using this application (F1)");

            tt.SetToolTip(minimizeButton, "Minimize window to taskbar (Ctrl + M)");
            tt.SetToolTip(maximizeButton, "Toggle fullscreen (F11)");
            tt.SetToolTip(closeButton, "Exit application (Ctrl + Q)");

            tt.SetToolTip(newButton, "Create a new file (Ctrl + N)");
            tt.SetToolTip(openButton, "Open an existing file (Ctrl + O)");
            tt.SetToolTip(saveButton, "Save current file (Ctrl + S)");

            tt.SetToolTip(cutButton, "Cut selected text (Ctrl + X)");
            tt.SetToolTip(copyButton, "Copy selected text (Ctrl + C)");
            tt.SetToolTip(pasteButton, "Paste text from clipboard (Ctrl + V)");


            tt.SetToolTip(undoButton, "Undo last action (Ctrl + Z)");
            tt.SetToolTip(redoButton, "Redo (Ctrl + Y)");
            tt.SetToolTip(findButton, "Find a text (Ctrl + F)");


            //attempting to open the file that user given in the arguments
            try
            {
                // The file to open comes only from the activation data. When that is null, empty
                // or names a file that can't be read, the editor starts empty as a new text.
                FileControl.LoadedFile = AppDomain.CurrentDomain.SetupInformation.ActivationArguments.ActivationData[0];

                area.LoadFile(FileControl.LoadedFile, RichTextBoxStreamType.PlainText);
                // LoadFile raises TextChanged, which marks the text as changed, so the flag is
                // cleared again after loading.
                FileControl.ChangedSinceLastSave = false;
            }
            catch (NullReferenceException)
            {
            }
            catch (Exception ex) when (ex is IndexOutOfRangeException || ex is IOException || ex is UnauthorizedAccessException)
            {
                // A missing argument or an unreadable file leaves the editor with no file name.
                FileControl.LoadedFile = null;
            }
        }

        /// <summary>
        /// Slides the context panel down 15 pixels per tick until its Top is at or below the form's
        /// bottom edge.
        /// </summary>
        private void _hideContextPanel_Tick(object sender, EventArgs e)
        {
            if (this.contextPanel.Top < this.Height)
                contextPanel.Top += 15;
            else
                _hideContextPanel.Stop();
        }
        private void _showContextPanel_Tick(object sender, EventArgs e)
        {
            // Slides up 15 pixels per tick while Top is more than 50 above the bottom. Starting
            // from Top = Height, the ticks give Height-15, -30, -45 and -60; the test fails at
            // -60, so 60 pixels end up in view.
            if (this.contextPanel.Top > this.Height - 50)
                contextPanel.Top -= 15;
            else
                _showContextPanel.Stop();
        }

        /// <summary>
        /// A resize hides the context and find panels again, widens the context panel to the form,
        /// sets the find panel 140 pixels above the bottom and passes the new bounds to
        /// FileControl. The settings panel stays where it is.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            contextPanel.Width = this.Width;
            contextPanel.Top = this.Height;

            FileControl.ChangeBounds(this.Location, this.Width, this.Height);

            findPanel.Left = this.Width + 10;
            findPanel.Top = this.Height - 140;
        }

        /// <summary>
        /// Double-clicking the title strip minimizes with the slide animation. It does not
        /// maximize.
        /// </summary>
        private void topPanel_DoubleClick(object sender, EventArgs e)
        {
            originalTopValue = this.Top;
            if (this.WindowState != FormWindowState.Minimized)
            {
                _minimizeAnimation.Start();
            }
        }

        private void MainForm_Move(object sender, EventArgs e)
        {
            // Keeps the shadow window 10 pixels up and to the left of this form, so that it frames
            // the form.
            shadower.Left = this.Left - 10;
            shadower.Top = this.Top - 10;

            FileControl.ChangeBounds(this.Location, this.Width, this.Height);
        }

        private void topPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Location becomes the screen cursor plus the negated grab point, so the grabbed
                // spot stays under the cursor. For example, grabbed at (50, 10) with the cursor at
                // (400, 300), the form moves to (350, 290). This works because the top panel sits
                // at the form's own origin.
                Point mousepoint = Control.MousePosition;
                mousepoint.Offset(mouse_offset.X, mouse_offset.Y);

                Location = mousepoint;
            }
        }

        private void topPanel_MouseDown(object sender, MouseEventArgs e)
        {
            //to fix the strange fuckup bug, works like a charm :D
            if (lostFocused)
            {
                // Activating the shadow first and then bringing this form to the front restores
                // their order after focus was lost.
                this.SuspendLayout();
                this.shadower.Activate();
                this.ResumeLayout();

                this.BringToFront();

                lostFocused = false;
            }

            // Stores the grab point, negated, for topPanel_MouseMove.
            mouse_offset = new Point(-e.X, -e.Y);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // If ClossingTheForm returns true, the close is cancelled, and preferences are not
            // saved and the shadow is not closed.
            if (FileControl.ClossingTheForm(area))
            {
                e.Cancel = true;
                return;
            }

            ExtraControls.SavePreferrences(this);

            shadower.Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void maximizeButton_Click(object sender, EventArgs e)
        {
            // Toggles between Normal and Maximized. The shadow is hidden while maximized and shown
            // again behind this form on return.
            if (this.WindowState == FormWindowState.Normal)
            {
                shadower.Hide();
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                shadower.Show();
                this.BringToFront();
            }
        }

        private void minimizeButton_Click(object sender, EventArgs e)
        {
            originalTopValue = this.Top;
            _minimizeAnimation.Start();
        }

        private void area_MouseDown(object sender, MouseEventArgs e)
        {
            // A right press shows the context panel and sends the settings and find panels away.
            if (e.Button == MouseButtons.Right)
            {
                if (lostFocused)
                {
                    this.SuspendLayout();
                    this.shadower.Activate();
                    this.ResumeLayout();

                    this.BringToFront();

                    lostFocused = false;
                }

                _hideContextPanel.Stop();
                _showContextPanel.Start();

                _showSettingsPanel.Stop();
                _hideSettingsPanel.Start();

                _showFindPanel.Stop();
                _hideFindPanel.Start();
            }
        }

        /// <summary>
        /// Any left click in the text sends all three panels back out of view. A right click, which
        /// raises MouseClick too on some platforms, leaves the context panel to area_MouseDown.
        /// </summary>
        private void area_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                return;

            if (lostFocused)
            {
                this.SuspendLayout();
                this.shadower.Activate();
                this.ResumeLayout();

                this.BringToFront();

                lostFocused = false;
            }

            _showContextPanel.Stop();
            _hideContextPanel.Start();

            _showSettingsPanel.Stop();
            _hideSettingsPanel.Start();

            _showFindPanel.Stop();
            _hideFindPanel.Start();
        }

        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Activation while minimized, for example from the taskbar, starts the restore
            // animation.
            if (this.WindowState == FormWindowState.Minimized)
            {
                _restoreAnimation.Start();
            }
        }

        private void copyButton_Click(object sender, EventArgs e)
        {
            area.Copy();
        }

        private void pasteButton_Click(object sender, EventArgs e)
        {
            // The same append-at-the-end paste as Ctrl+V in area_KeyDown.
            area.Text += (string)Clipboard.GetData("Text");
            area.SelectionStart = area.Text.Length;
        }

        private void undoButton_Click(object sender, EventArgs e)
        {
            // If nothing can be undone, the button disables itself; TextChanged enables it again.
            if (area.CanUndo)
                area.Undo();
            else undoButton.Enabled = false;
        }

        private void area_TextChanged(object sender, EventArgs e)
        {
            // Every change, including those from undo, redo, paste and drag-drop, marks the text
            // unsaved and updates the undo and redo buttons.
            FileControl.ChangedSinceLastSave = true;

            if (area.CanUndo)
            {
                undoButton.Enabled = true;
            }
            else undoButton.Enabled = false;

            if (area.CanRedo)
            {
                redoButton.Enabled = true;
            }
            else redoButton.Enabled = false;
        }

        private void redoButton_Click(object sender, EventArgs e)
        {
            if (area.CanRedo)
                area.Redo();
            else redoButton.Enabled = false;
        }

        private void area_KeyUp(object sender, KeyEventArgs e){
            // Function keys are read on KeyUp, while the Ctrl shortcuts are read on KeyDown. F3
            // toggles the find panel just as Ctrl+F does.
            if (e.KeyCode == Keys.F11)
            {
                maximizeButton_Click(maximizeButton, new EventArgs());
            }
            else if (e.KeyCode == Keys.F1)
            {
                getHelpButton_Click(getHelpButton, new EventArgs());
                return;
            }
            else if (e.KeyCode == Keys.F3)
            {
                findButton_Click(findButton, new EventArgs());
                return;
            }
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            // A Top below zero means the panel is hidden or still sliding up, so it is shown;
            // otherwise it is hidden.
            if (settingsPanel.Top < 0)
            {
                _hideSettingsPanel.Stop();
                _showSettingsPanel.Start();
            }
            else
            {
                _showSettingsPanel.Stop();
                _hideSettingsPanel.Start();
            }
        }

        private void activateWordWrapButton_Click(object sender, EventArgs e)
        {
            // The button's caption doubles as the word-wrap state, so this literal must match the
            // designer's text. In either case the settings panel slides away.
            if (activateWordWrapButton.Text.Equals("activate word wrap"))
            {
                _showSettingsPanel.Stop();
                _hideSettingsPanel.Start();
                area.WordWrap = true;
                activateWordWrapButton.Text = "deactivate word wrap";
            }
            else
            {
                _showSettingsPanel.Stop();
                _hideSettingsPanel.Start();
                area.WordWrap = false;
                activateWordWrapButton.Text = "activate word wrap";
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            FileControl.SaveFile(area);
        }

        private void openButton_Click(object sender, EventArgs e)
        {
            FileControl.OpenFile(area);
        }

        private void newButton_Click(object sender, EventArgs e)
        {
            FileControl.CreateNewFile(area);
        }
        private void cutButton_Click(object sender, EventArgs e)
        {
            area.Cut();
        }

        #endregion //HandeledEvents

        private void area_DragDrop(object sender, DragEventArgs e)
        {
            // Inserts the dropped text at the caret by splitting the text there. For example,
            // "abcd" with the caret at 2 and a drop of "X" gives "abXcd". Each of the three Text
            // assignments raises TextChanged.
            int i = area.SelectionStart;
            string temp = area.Text.Substring(i);
            this.area.Text = area.Text.Substring(0, i);
            this.area.Text = this.area.Text + e.Data.GetData(DataFormats.Text).ToString();
            this.area.Text = this.area.Text + temp;
        }

        private void area_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry text are accepted, and only as a copy.
            if (e.Data.GetDataPresent(DataFormats.Text))
                e.Effect = DragDropEffects.Copy;
            else e.Effect = DragDropEffects.None;
        }

        private void searchBox_MouseEnter(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.FromArgb(64, 64, 64);
        }

        private void searchBox_MouseLeave(object sender, EventArgs e)
        {
            searchBox.BackColor = Color.Black;
        }

        private void searchNowButton_Click(object sender, EventArgs e)
        {
            // FindText gets the current start index, and its result is kept as the start for the
            // next search. _hideFindPanel_Tick resets the index to 0.
            indexStartForFinding = ExtraControls.FindText(area, searchBox, indexStartForFinding);
        }

        private int indexStartForFinding;

        private void findButton_Click(object sender, EventArgs e)
        {
            // A Left below the form width means the panel is in view or sliding, so the click
            // hides it; otherwise it shows it.
            if (findPanel.Left < this.Width)
            {
                _showFindPanel.Stop();
                _hideFindPanel.Start();
            }
            else
            {
                _hideFindPanel.Stop();
                _showFindPanel.Start();
            }
        }

        private void searchBox_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the search box runs the same search as the magnifier button.
            if (e.KeyCode == Keys.Return)
                indexStartForFinding = ExtraControls.FindText(area, searchBox, indexStartForFinding);
        }

        private void resizeWindowButton_Click(object sender, EventArgs e)
        {
            // The main form and its shadow are hidden, and the resizing form, which receives this
            // form, is shown modeless at the same size and place.
            ResizingForm resizingForm = new ResizingForm(this);

            this._showSettingsPanel.Stop();
            this._hideSettingsPanel.Start();

            this.Hide();
            shadower.Hide();

            resizingForm.Size = this.Size;
            resizingForm.Location = this.Location;
            resizingForm.Show();
        }

        private void setTheFontButton_Click(object sender, EventArgs e)
        {
            this._showSettingsPanel.Stop();
            this._hideSettingsPanel.Start();

            // A modal dialog over the same bounds as this form, disposed once it closes.
            SetTheFont setTheFontForm = new SetTheFont(area);
            setTheFontForm.SetBounds(this.Left, this.Top, this.Width, this.Height);

            setTheFontForm.ShowDialog(this);
            setTheFontForm.Dispose();
        }

        private void aboutButton_Click(object sender, EventArgs e)
        {
            // Opens modally at this form's size and place and is disposed when closed.
            AboutForm aboutForm = new AboutForm();

            _showSettingsPanel.Stop();
            _hideSettingsPanel.Start();

            aboutForm.Size = this.Size;
            aboutForm.Location = this.Location;

            aboutForm.ShowDialog(this);
            aboutForm.Dispose();
        }

        private void getHelpButton_Click(object sender, EventArgs e)
        {
            // Reached from the settings panel, the help button in the top bar and F1. It opens
            // modally at this form's size and place and is disposed when closed.
            HelpForm helpForm = new HelpForm();

            _showSettingsPanel.Stop();
            _hideSettingsPanel.Start();

            helpForm.Size = this.Size;
            helpForm.Location = this.Location;

            helpForm.ShowDialog(this);
            helpForm.Dispose();
        }
    }
}
