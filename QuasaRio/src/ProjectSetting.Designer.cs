namespace QuasaRio
{
    partial class ProjectSetting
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
            System.Windows.Forms.GroupBox groupBox2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectSetting));
            this.ProjElevationlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.TeklaFloorInfo = new System.Windows.Forms.DataGridView();
            this.TeklaExportBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeklaFloorInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.ProjElevationlabel);
            groupBox2.Controls.Add(this.label1);
            groupBox2.Controls.Add(this.TeklaFloorInfo);
            groupBox2.Location = new System.Drawing.Point(6, 1);
            groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Size = new System.Drawing.Size(411, 414);
            groupBox2.TabIndex = 0;
            groupBox2.TabStop = false;
            // 
            // ProjElevationlabel
            // 
            this.ProjElevationlabel.AutoSize = true;
            this.ProjElevationlabel.Location = new System.Drawing.Point(93, 383);
            this.ProjElevationlabel.Name = "ProjElevationlabel";
            this.ProjElevationlabel.Size = new System.Drawing.Size(83, 17);
            this.ProjElevationlabel.TabIndex = 5;
            this.ProjElevationlabel.Text = "ProjElevation";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 383);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "本工程标高：";
            // 
            // TeklaFloorInfo
            // 
            this.TeklaFloorInfo.AllowUserToAddRows = false;
            this.TeklaFloorInfo.AllowUserToResizeColumns = false;
            this.TeklaFloorInfo.AllowUserToResizeRows = false;
            this.TeklaFloorInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.TeklaFloorInfo.Location = new System.Drawing.Point(7, 18);
            this.TeklaFloorInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TeklaFloorInfo.Name = "TeklaFloorInfo";
            this.TeklaFloorInfo.RowTemplate.Height = 23;
            this.TeklaFloorInfo.Size = new System.Drawing.Size(398, 350);
            this.TeklaFloorInfo.TabIndex = 3;
            this.TeklaFloorInfo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.TeklaFloorInfo_CellEndEdit);
            // 
            // TeklaExportBtn
            // 
            this.TeklaExportBtn.Location = new System.Drawing.Point(233, 428);
            this.TeklaExportBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.TeklaExportBtn.Name = "TeklaExportBtn";
            this.TeklaExportBtn.Size = new System.Drawing.Size(87, 33);
            this.TeklaExportBtn.TabIndex = 1;
            this.TeklaExportBtn.Text = "导出";
            this.TeklaExportBtn.UseVisualStyleBackColor = true;
            this.TeklaExportBtn.Click += new System.EventHandler(this.TeklaExportBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Location = new System.Drawing.Point(327, 428);
            this.CancelBtn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(87, 33);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "取消";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // ProjectSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.ClientSize = new System.Drawing.Size(419, 471);
            this.Controls.Add(this.CancelBtn);
            this.Controls.Add(this.TeklaExportBtn);
            this.Controls.Add(groupBox2);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProjectSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出设置";
            this.Load += new System.EventHandler(this.ProjectSetting_Load);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TeklaFloorInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button TeklaExportBtn;
        private System.Windows.Forms.Label ProjElevationlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView TeklaFloorInfo;
        private System.Windows.Forms.Button CancelBtn;
    }
}
