namespace Reader
{
    partial class WaveCreater
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnExecute = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnConfig = new System.Windows.Forms.Button();
            this.btnWav = new System.Windows.Forms.Button();
            this.txtDeclaration = new System.Windows.Forms.TextBox();
            this.chkDeclared = new System.Windows.Forms.CheckBox();
            this.cboSolutions = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numWordCountPerFile = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnSelectPath = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.lblProcess = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.radioSeqNum = new System.Windows.Forms.RadioButton();
            this.radioWordMark = new System.Windows.Forms.RadioButton();
            this.cboVoices = new System.Windows.Forms.ComboBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numWordCountPerFile)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnExecute
            // 
            this.btnExecute.Location = new System.Drawing.Point(204, 324);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(75, 23);
            this.btnExecute.TabIndex = 9;
            this.btnExecute.Text = "生成mp3";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(95, 324);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 10;
            this.button1.Text = "试听";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new System.Drawing.Point(317, 119);
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.Size = new System.Drawing.Size(75, 23);
            this.btnConfig.TabIndex = 11;
            this.btnConfig.Text = "配置";
            this.btnConfig.UseVisualStyleBackColor = true;
            this.btnConfig.Click += new System.EventHandler(this.btnConfig_Click);
            // 
            // btnWav
            // 
            this.btnWav.Location = new System.Drawing.Point(317, 148);
            this.btnWav.Name = "btnWav";
            this.btnWav.Size = new System.Drawing.Size(75, 23);
            this.btnWav.TabIndex = 12;
            this.btnWav.Text = "wav";
            this.btnWav.UseVisualStyleBackColor = true;
            this.btnWav.Visible = false;
            this.btnWav.Click += new System.EventHandler(this.btnWav_Click);
            // 
            // txtDeclaration
            // 
            this.txtDeclaration.Location = new System.Drawing.Point(37, 39);
            this.txtDeclaration.Multiline = true;
            this.txtDeclaration.Name = "txtDeclaration";
            this.txtDeclaration.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDeclaration.Size = new System.Drawing.Size(355, 36);
            this.txtDeclaration.TabIndex = 13;
            // 
            // chkDeclared
            // 
            this.chkDeclared.AutoSize = true;
            this.chkDeclared.Checked = true;
            this.chkDeclared.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeclared.Enabled = false;
            this.chkDeclared.Location = new System.Drawing.Point(37, 13);
            this.chkDeclared.Name = "chkDeclared";
            this.chkDeclared.Size = new System.Drawing.Size(192, 16);
            this.chkDeclared.TabIndex = 14;
            this.chkDeclared.Text = "语音文件需要录制以下声明信息";
            this.chkDeclared.UseVisualStyleBackColor = true;
            // 
            // cboSolutions
            // 
            this.cboSolutions.FormattingEnabled = true;
            this.cboSolutions.Location = new System.Drawing.Point(37, 119);
            this.cboSolutions.Name = "cboSolutions";
            this.cboSolutions.Size = new System.Drawing.Size(270, 20);
            this.cboSolutions.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(37, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 16;
            this.label1.Text = "录制方案";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(161, 12);
            this.label3.TabIndex = 19;
            this.label3.Text = "每个语音文件存放的单词个数";
            // 
            // numWordCountPerFile
            // 
            this.numWordCountPerFile.Location = new System.Drawing.Point(204, 150);
            this.numWordCountPerFile.Name = "numWordCountPerFile";
            this.numWordCountPerFile.Size = new System.Drawing.Size(35, 21);
            this.numWordCountPerFile.TabIndex = 18;
            this.numWordCountPerFile.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(291, 245);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 12);
            this.label2.TabIndex = 17;
            this.label2.Text = "文件名称命名规范";
            this.label2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(34, 263);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "输出路径";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(34, 278);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(270, 21);
            this.txtPath.TabIndex = 21;
            // 
            // btnSelectPath
            // 
            this.btnSelectPath.Location = new System.Drawing.Point(314, 276);
            this.btnSelectPath.Name = "btnSelectPath";
            this.btnSelectPath.Size = new System.Drawing.Size(75, 23);
            this.btnSelectPath.TabIndex = 22;
            this.btnSelectPath.Text = "选择";
            this.btnSelectPath.UseVisualStyleBackColor = true;
            this.btnSelectPath.Click += new System.EventHandler(this.btnSelectPath_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.lblProcess,
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 356);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(423, 22);
            this.statusStrip1.TabIndex = 23;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            // 
            // lblProcess
            // 
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(183, 17);
            this.lblProcess.Spring = true;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.IsLink = true;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(23, 17);
            this.toolStripStatusLabel1.Text = "buy";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 24;
            this.label5.Text = "文件命名方式";
            // 
            // radioSeqNum
            // 
            this.radioSeqNum.AutoSize = true;
            this.radioSeqNum.Checked = true;
            this.radioSeqNum.Location = new System.Drawing.Point(37, 198);
            this.radioSeqNum.Name = "radioSeqNum";
            this.radioSeqNum.Size = new System.Drawing.Size(203, 16);
            this.radioSeqNum.TabIndex = 25;
            this.radioSeqNum.TabStop = true;
            this.radioSeqNum.Text = "顺序数字。如001.wav,002.wav...";
            this.radioSeqNum.UseVisualStyleBackColor = true;
            // 
            // radioWordMark
            // 
            this.radioWordMark.AutoSize = true;
            this.radioWordMark.Location = new System.Drawing.Point(36, 220);
            this.radioWordMark.Name = "radioWordMark";
            this.radioWordMark.Size = new System.Drawing.Size(227, 16);
            this.radioWordMark.TabIndex = 26;
            this.radioWordMark.TabStop = true;
            this.radioWordMark.Text = "单词标记。如who-wife.wav,hello.wav";
            this.radioWordMark.UseVisualStyleBackColor = true;
            // 
            // cboVoices
            // 
            this.cboVoices.FormattingEnabled = true;
            this.cboVoices.Location = new System.Drawing.Point(238, 9);
            this.cboVoices.Name = "cboVoices";
            this.cboVoices.Size = new System.Drawing.Size(154, 20);
            this.cboVoices.TabIndex = 27;
            // 
            // WaveCreater
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 378);
            this.Controls.Add(this.cboVoices);
            this.Controls.Add(this.radioWordMark);
            this.Controls.Add(this.radioSeqNum);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnSelectPath);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numWordCountPerFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cboSolutions);
            this.Controls.Add(this.chkDeclared);
            this.Controls.Add(this.txtDeclaration);
            this.Controls.Add(this.btnWav);
            this.Controls.Add(this.btnConfig);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnExecute);
            this.Name = "WaveCreater";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "语音文件生成";
            this.Load += new System.EventHandler(this.WaveCreater_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.WaveCreater_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numWordCountPerFile)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnConfig;
        private System.Windows.Forms.Button btnWav;
        private System.Windows.Forms.TextBox txtDeclaration;
        private System.Windows.Forms.CheckBox chkDeclared;
        private System.Windows.Forms.ComboBox cboSolutions;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numWordCountPerFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.Button btnSelectPath;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel lblProcess;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioSeqNum;
        private System.Windows.Forms.RadioButton radioWordMark;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ComboBox cboVoices;
        private System.Windows.Forms.Timer timer1;
    }
}
