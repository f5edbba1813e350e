using System.Windows.Forms;

namespace ClJsonEditor;

public partial class AboutForm : Form
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.Label lblAppVersion;
    private System.Windows.Forms.Label lblCopyright;
    private System.Windows.Forms.Label lblAppName;

    /// <summary>
    /// 使用されているリソースに後処理を実行します。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutForm));
        this.btnClose = new System.Windows.Forms.Button();
        this.pictureBox1 = new System.Windows.Forms.PictureBox();
        this.lblAppVersion = new System.Windows.Forms.Label();
        this.lblCopyright = new System.Windows.Forms.Label();
        this.lblAppName = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
        this.SuspendLayout();
        // 
        // btnClose
        // 
        this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |
            (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
        this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.btnClose.Font = new System.Drawing.Font("Meiryo UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.btnClose.Location = new System.Drawing.Point(212, 111);
        this.btnClose.MaximumSize = new System.Drawing.Size(80, 38);
        this.btnClose.MinimumSize = new System.Drawing.Size(80, 38);
        this.btnClose.Name = "btnClose";
        this.btnClose.Size = new System.Drawing.Size(80, 38);
        this.btnClose.TabIndex = 0;
        this.btnClose.Text = "閉じる";
        this.btnClose.UseVisualStyleBackColor = true;
        // 
        // pictureBox1
        // 
        this.pictureBox1.ErrorImage = null;
        this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
        this.pictureBox1.InitialImage = null;
        this.pictureBox1.Location = new System.Drawing.Point(12, 12);
        this.pictureBox1.Name = "pictureBox1";
        this.pictureBox1.Size = new System.Drawing.Size(32, 32);
        this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.pictureBox1.TabIndex = 6;
        this.pictureBox1.TabStop = false;
        // 
        // lblAppVersion
        // 
        this.lblAppVersion.AutoSize = true;
        this.lblAppVersion.Font = new System.Drawing.Font("Meiryo UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblAppVersion.Location = new System.Drawing.Point(58, 59);
        this.lblAppVersion.Name = "lblAppVersion";
        this.lblAppVersion.Size = new System.Drawing.Size(170, 15);
        this.lblAppVersion.TabIndex = 3;
        this.lblAppVersion.Text = "{%%% バージョン番号 %%%}";
        // 
        // lblCopyright
        // 
        this.lblCopyright.AutoSize = true;
        this.lblCopyright.Font = new System.Drawing.Font("Meiryo UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
        this.lblCopyright.Location = new System.Drawing.Point(58, 84);
        this.lblCopyright.Name = "lblCopyright";
        this.lblCopyright.Size = new System.Drawing.Size(153, 15);
        this.lblCopyright.TabIndex = 4;
        this.lblCopyright.Text = "{%%% コピーライト %%%}";
        // 
        // lblAppName
        // 
        this.lblAppName.AutoSize = true;
        this.lblAppName.Font = new System.Drawing.Font("Lucida Sans", 15.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblAppName.Location = new System.Drawing.Point(57, 21);
        this.lblAppName.Name = "lblAppName";
        this.lblAppName.Size = new System.Drawing.Size(235, 23);
        this.lblAppName.TabIndex = 5;
        this.lblAppName.Text = "JSON Viewer / Editor";
        // 
        // AboutForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
        this.CancelButton = this.btnClose;
        this.ClientSize = new System.Drawing.Size(304, 161);
        this.ControlBox = false;
        this.Controls.Add(this.pictureBox1);
        this.Controls.Add(this.lblAppVersion);
        this.Controls.Add(this.lblCopyright);
        this.Controls.Add(this.lblAppName);
        this.Controls.Add(this.btnClose);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
        this.MaximizeBox = false;
        this.MaximumSize = new System.Drawing.Size(320, 200);
        this.MinimizeBox = false;
        this.MinimumSize = new System.Drawing.Size(320, 200);
        this.Name = "AboutForm";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "バージョン情報";
        ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
