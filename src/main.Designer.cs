namespace xiaozhushou
{
    partial class main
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.lbl_status = new System.Windows.Forms.Label();
            this.btn_init = new System.Windows.Forms.Button();
            this.btn_receive = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_user = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_pwd = new System.Windows.Forms.TextBox();
            this.btn_login = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_school = new System.Windows.Forms.TextBox();
            this.btn_html = new System.Windows.Forms.Button();
            this.btn_update = new System.Windows.Forms.Button();
            this.btn_xiaoli = new System.Windows.Forms.Button();
            this.txt_xiaoli = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.Location = new System.Drawing.Point(12, 76);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(736, 296);
            this.dataGridView1.TabIndex = 0;
            // 
            // lbl_status
            // 
            this.lbl_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbl_status.Location = new System.Drawing.Point(0, 498);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(760, 22);
            this.lbl_status.TabIndex = 1;
            this.lbl_status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_init
            // 
            this.btn_init.Enabled = false;
            this.btn_init.Location = new System.Drawing.Point(12, 44);
            this.btn_init.Name = "btn_init";
            this.btn_init.Size = new System.Drawing.Size(75, 23);
            this.btn_init.TabIndex = 2;
            this.btn_init.Text = "初始化";
            this.btn_init.UseVisualStyleBackColor = true;
            this.btn_init.Click += new System.EventHandler(this.btn_init_Click);
            // 
            // btn_receive
            // 
            this.btn_receive.Enabled = false;
            this.btn_receive.Location = new System.Drawing.Point(93, 44);
            this.btn_receive.Name = "btn_receive";
            this.btn_receive.Size = new System.Drawing.Size(75, 23);
            this.btn_receive.TabIndex = 3;
            this.btn_receive.Text = "接收";
            this.btn_receive.UseVisualStyleBackColor = true;
            this.btn_receive.Click += new System.EventHandler(this.btn_receive_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "用户名";
            // 
            // txt_user
            // 
            this.txt_user.Location = new System.Drawing.Point(59, 12);
            this.txt_user.Name = "txt_user";
            this.txt_user.Size = new System.Drawing.Size(100, 21);
            this.txt_user.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(171, 17);
            this.label2.Name = "label2";
            this.label2.Text = "密码";
            // 
            // txt_pwd
            // 
            this.txt_pwd.PasswordChar = '*';
            this.txt_pwd.Location = new System.Drawing.Point(206, 12);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.Size = new System.Drawing.Size(100, 21);
            this.txt_pwd.TabIndex = 5;
            // 
            // btn_login
            // 
            this.btn_login.Location = new System.Drawing.Point(318, 10);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(75, 23);
            this.btn_login.TabIndex = 6;
            this.btn_login.Text = "登录";
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += new System.EventHandler(this.btn_login_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(420, 17);
            this.label3.Name = "label3";
            this.label3.Text = "学校名称";
            // 
            // txt_school
            // 
            this.txt_school.Location = new System.Drawing.Point(479, 12);
            this.txt_school.Name = "txt_school";
            this.txt_school.Size = new System.Drawing.Size(150, 21);
            this.txt_school.TabIndex = 7;
            // 
            // btn_html
            // 
            this.btn_html.Enabled = false;
            this.btn_html.Location = new System.Drawing.Point(641, 10);
            this.btn_html.Name = "btn_html";
            this.btn_html.Size = new System.Drawing.Size(75, 23);
            this.btn_html.TabIndex = 8;
            this.btn_html.Text = "生成主页";
            this.btn_html.UseVisualStyleBackColor = true;
            this.btn_html.Click += new System.EventHandler(this.btn_html_Click);
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(174, 44);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(75, 23);
            this.btn_update.TabIndex = 9;
            this.btn_update.Text = "检查更新";
            this.btn_update.UseVisualStyleBackColor = true;
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_xiaoli
            // 
            this.btn_xiaoli.Location = new System.Drawing.Point(255, 44);
            this.btn_xiaoli.Name = "btn_xiaoli";
            this.btn_xiaoli.Size = new System.Drawing.Size(75, 23);
            this.btn_xiaoli.TabIndex = 10;
            this.btn_xiaoli.Text = "校历";
            this.btn_xiaoli.UseVisualStyleBackColor = true;
            this.btn_xiaoli.Click += new System.EventHandler(this.btn_xiaoli_Click);
            // 
            // txt_xiaoli
            // 
            this.txt_xiaoli.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_xiaoli.Location = new System.Drawing.Point(12, 382);
            this.txt_xiaoli.Multiline = true;
            this.txt_xiaoli.Name = "txt_xiaoli";
            this.txt_xiaoli.ReadOnly = true;
            this.txt_xiaoli.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_xiaoli.Size = new System.Drawing.Size(736, 106);
            this.txt_xiaoli.TabIndex = 11;
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.btn_init);
            this.Controls.Add(this.btn_receive);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_user);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.btn_login);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_school);
            this.Controls.Add(this.btn_html);
            this.Controls.Add(this.btn_update);
            this.Controls.Add(this.btn_xiaoli);
            this.Controls.Add(this.txt_xiaoli);
            this.Name = "main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "小助手";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.main_FormClosed);
            this.Load += new System.EventHandler(this.main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.Button btn_init;
        private System.Windows.Forms.Button btn_receive;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_user;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_pwd;
        private System.Windows.Forms.Button btn_login;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_school;
        private System.Windows.Forms.Button btn_html;
        private System.Windows.Forms.Button btn_update;
        private System.Windows.Forms.Button btn_xiaoli;
        private System.Windows.Forms.TextBox txt_xiaoli;
    }
}
