namespace HandReview
{
    partial class Form1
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.HandList = new System.Windows.Forms.CheckedListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyRawHandHistoryToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createanonamizedHistoryFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locateHandNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.HandReplayRichTextBox = new System.Windows.Forms.RichTextBox();
            this.LastHand = new System.Windows.Forms.Button();
            this.LastAction = new System.Windows.Forms.Button();
            this.PlayPause = new System.Windows.Forms.Button();
            this.NextAction = new System.Windows.Forms.Button();
            this.NextHand = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.HoleCardsRtf = new System.Windows.Forms.RichTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // HandList
            // 
            this.HandList.ContextMenuStrip = this.contextMenuStrip1;
            this.HandList.FormattingEnabled = true;
            this.HandList.Location = new System.Drawing.Point(1, 25);
            this.HandList.Name = "HandList";
            this.HandList.Size = new System.Drawing.Size(171, 388);
            this.HandList.TabIndex = 0;
            this.HandList.SelectedIndexChanged += new System.EventHandler(this.HandList_SelectedIndexChanged);
            this.HandList.SelectedValueChanged += new System.EventHandler(this.HandList_SelectedValueChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem1,
            this.copyRawHandHistoryToClipboardToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(309, 70);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // copyToolStripMenuItem1
            // 
            this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
            this.copyToolStripMenuItem1.ShortcutKeyDisplayString = "Shift+Ctrl+C";
            this.copyToolStripMenuItem1.Size = new System.Drawing.Size(308, 22);
            this.copyToolStripMenuItem1.Text = "Copy Hand Number to Clipboard";
            this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem1_Click);
            // 
            // copyRawHandHistoryToClipboardToolStripMenuItem
            // 
            this.copyRawHandHistoryToClipboardToolStripMenuItem.Name = "copyRawHandHistoryToClipboardToolStripMenuItem";
            this.copyRawHandHistoryToClipboardToolStripMenuItem.Size = new System.Drawing.Size(308, 22);
            this.copyRawHandHistoryToClipboardToolStripMenuItem.Text = "Copy Raw Hand history to Clipboard";
            this.copyRawHandHistoryToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyRawHandHistoryToClipboardToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(548, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openFileToolStripMenuItem,
            this.saveFileToolStripMenuItem,
            this.createanonamizedHistoryFileToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openFileToolStripMenuItem
            // 
            this.openFileToolStripMenuItem.Name = "openFileToolStripMenuItem";
            this.openFileToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.openFileToolStripMenuItem.Text = "&Open File...";
            this.openFileToolStripMenuItem.Click += new System.EventHandler(this.openFileToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.saveFileToolStripMenuItem.Text = "&Save checked hands to file...";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // createanonamizedHistoryFileToolStripMenuItem
            // 
            this.createanonamizedHistoryFileToolStripMenuItem.Name = "createanonamizedHistoryFileToolStripMenuItem";
            this.createanonamizedHistoryFileToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.createanonamizedHistoryFileToolStripMenuItem.Text = "Create &anonamized history file...";
            this.createanonamizedHistoryFileToolStripMenuItem.Click += new System.EventHandler(this.CreateanonamizedHistoryFileToolStripMenuItemClick);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(243, 22);
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.locateHandNumberToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.copyToolStripMenuItem2});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // locateHandNumberToolStripMenuItem
            // 
            this.locateHandNumberToolStripMenuItem.Name = "locateHandNumberToolStripMenuItem";
            this.locateHandNumberToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.locateHandNumberToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.locateHandNumberToolStripMenuItem.Text = "Locate Hand Number...";
            this.locateHandNumberToolStripMenuItem.Click += new System.EventHandler(this.locateHandNumberToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(245, 22);
            this.copyToolStripMenuItem.Text = "Copy hand number";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem2
            // 
            this.copyToolStripMenuItem2.Name = "copyToolStripMenuItem2";
            this.copyToolStripMenuItem2.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem2.Size = new System.Drawing.Size(245, 22);
            this.copyToolStripMenuItem2.Text = "Copy";
            this.copyToolStripMenuItem2.Click += new System.EventHandler(this.CopyToolStripMenuItem2Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 430);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(548, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // HandReplayRichTextBox
            // 
            this.HandReplayRichTextBox.ContextMenuStrip = this.contextMenuStrip2;
            this.HandReplayRichTextBox.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HandReplayRichTextBox.Location = new System.Drawing.Point(178, 63);
            this.HandReplayRichTextBox.Name = "HandReplayRichTextBox";
            this.HandReplayRichTextBox.Size = new System.Drawing.Size(347, 320);
            this.HandReplayRichTextBox.TabIndex = 3;
            this.HandReplayRichTextBox.Text = "";
            this.HandReplayRichTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.HandReplayRichTextBox_MouseClick);
            this.HandReplayRichTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandReplayRichTextBox_KeyDown);
            this.HandReplayRichTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.HandReplayRichTextBox_KeyUp);
            this.HandReplayRichTextBox.TextChanged += new System.EventHandler(this.HandReplayRichTextBox_TextChanged);
            // 
            // LastHand
            // 
            this.LastHand.Location = new System.Drawing.Point(181, 389);
            this.LastHand.Name = "LastHand";
            this.LastHand.Size = new System.Drawing.Size(64, 30);
            this.LastHand.TabIndex = 4;
            this.LastHand.Text = "<<";
            this.LastHand.UseVisualStyleBackColor = true;
            this.LastHand.Click += new System.EventHandler(this.LastHand_Click);
            // 
            // LastAction
            // 
            this.LastAction.Location = new System.Drawing.Point(251, 389);
            this.LastAction.Name = "LastAction";
            this.LastAction.Size = new System.Drawing.Size(64, 30);
            this.LastAction.TabIndex = 5;
            this.LastAction.Text = "<";
            this.LastAction.UseVisualStyleBackColor = true;
            this.LastAction.Click += new System.EventHandler(this.LastAction_Click);
            // 
            // PlayPause
            // 
            this.PlayPause.Location = new System.Drawing.Point(321, 389);
            this.PlayPause.Name = "PlayPause";
            this.PlayPause.Size = new System.Drawing.Size(64, 30);
            this.PlayPause.TabIndex = 6;
            this.PlayPause.Text = "|>";
            this.PlayPause.UseVisualStyleBackColor = true;
            this.PlayPause.Click += new System.EventHandler(this.PlayPause_Click);
            // 
            // NextAction
            // 
            this.NextAction.Location = new System.Drawing.Point(391, 389);
            this.NextAction.Name = "NextAction";
            this.NextAction.Size = new System.Drawing.Size(64, 30);
            this.NextAction.TabIndex = 7;
            this.NextAction.Text = ">";
            this.NextAction.UseVisualStyleBackColor = true;
            this.NextAction.Click += new System.EventHandler(this.NextAction_Click);
            // 
            // NextHand
            // 
            this.NextHand.Location = new System.Drawing.Point(461, 389);
            this.NextHand.Name = "NextHand";
            this.NextHand.Size = new System.Drawing.Size(64, 30);
            this.NextHand.TabIndex = 8;
            this.NextHand.Text = ">>";
            this.NextHand.UseVisualStyleBackColor = true;
            this.NextHand.Click += new System.EventHandler(this.NextHand_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(178, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Hand Replay";
            // 
            // HoleCardsRtf
            // 
            this.HoleCardsRtf.BackColor = System.Drawing.SystemColors.Control;
            this.HoleCardsRtf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HoleCardsRtf.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HoleCardsRtf.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HoleCardsRtf.Location = new System.Drawing.Point(413, 29);
            this.HoleCardsRtf.Multiline = false;
            this.HoleCardsRtf.Name = "HoleCardsRtf";
            this.HoleCardsRtf.Size = new System.Drawing.Size(102, 28);
            this.HoleCardsRtf.TabIndex = 13;
            this.HoleCardsRtf.Text = "";
            this.HoleCardsRtf.TextChanged += new System.EventHandler(this.HoleCardsRtf_TextChanged);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem3});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(154, 26);
            // 
            // copyToolStripMenuItem3
            // 
            this.copyToolStripMenuItem3.Name = "copyToolStripMenuItem3";
            this.copyToolStripMenuItem3.ShortcutKeyDisplayString = "CTRL-C";
            this.copyToolStripMenuItem3.Size = new System.Drawing.Size(153, 22);
            this.copyToolStripMenuItem3.Text = "Copy";
            this.copyToolStripMenuItem3.Click += new System.EventHandler(this.CopyToolStripMenuItem3Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(548, 452);
            this.Controls.Add(this.HoleCardsRtf);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NextHand);
            this.Controls.Add(this.NextAction);
            this.Controls.Add(this.PlayPause);
            this.Controls.Add(this.LastAction);
            this.Controls.Add(this.LastHand);
            this.Controls.Add(this.HandReplayRichTextBox);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.HandList);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "Hand Reviewer";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Form1_KeyPress);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox HandList;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripMenuItem openFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.RichTextBox HandReplayRichTextBox;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button LastHand;
        private System.Windows.Forms.Button LastAction;
        private System.Windows.Forms.Button PlayPause;
        private System.Windows.Forms.Button NextAction;
        private System.Windows.Forms.Button NextHand;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RichTextBox HoleCardsRtf;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem locateHandNumberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyRawHandHistoryToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createanonamizedHistoryFileToolStripMenuItem;
    }
}
