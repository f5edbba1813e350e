using System.Drawing;
using System.Windows.Forms;

namespace ClJsonEditor
{
	partial class ClEditOptionForm
	{
        #region "生成されたコード"

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox cbConvNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbConvBlank;
        private System.Windows.Forms.CheckBox cbConvNull;
        private System.Windows.Forms.CheckBox cbConvTrue;
        private System.Windows.Forms.CheckBox cbConvFalse;
        private System.Windows.Forms.Button btnClose;

        /// <summary>
        /// 使用されているリソースにクリーンアップを実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            cbConvNumber = new CheckBox();
            label2 = new Label();
            cbConvBlank = new CheckBox();
            cbConvNull = new CheckBox();
            cbConvTrue = new CheckBox();
            cbConvFalse = new CheckBox();
            btnClose = new Button();
            SuspendLayout();
            // 
            // cbConvNumber
            // 
            cbConvNumber.AutoSize = true;
            cbConvNumber.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cbConvNumber.Location = new Point(12, 47);
            cbConvNumber.Name = "cbConvNumber";
            cbConvNumber.Size = new Size(420, 19);
            cbConvNumber.TabIndex = 1;
            cbConvNumber.Text = "数値に見える文字列はNumberに変換する（OFFにすると文字列として扱います）";
            cbConvNumber.UseVisualStyleBackColor = true;
            cbConvNumber.CheckedChanged += this.cbConvNumber_CheckedChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            label2.Location = new Point(12, 13);
            label2.Name = "label2";
            label2.Size = new Size(263, 15);
            label2.TabIndex = 2;
            label2.Text = "「編集」タブでノードの値を編集した時の自動変換設定";
            // 
            // cbConvBlank
            // 
            cbConvBlank.AutoSize = true;
            cbConvBlank.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cbConvBlank.Location = new Point(12, 72);
            cbConvBlank.Name = "cbConvBlank";
            cbConvBlank.Size = new Size(341, 19);
            cbConvBlank.TabIndex = 3;
            cbConvBlank.Text = "ブランクをNullに変換する（OFFにすると空文字列として扱います）";
            cbConvBlank.UseVisualStyleBackColor = true;
            cbConvBlank.CheckedChanged += this.cbConvBlank_CheckedChanged;
            // 
            // cbConvNull
            // 
            cbConvNull.AutoSize = true;
            cbConvNull.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cbConvNull.Location = new Point(12, 97);
            cbConvNull.Name = "cbConvNull";
            cbConvNull.Size = new Size(467, 19);
            cbConvNull.TabIndex = 4;
            cbConvNull.Text = "「null」「Null」「NULL」という文字列をNullに変換する（OFFにすると文字列として扱います）";
            cbConvNull.UseVisualStyleBackColor = true;
            cbConvNull.CheckedChanged += this.cbConvNull_CheckedChanged;
            // 
            // cbConvTrue
            // 
            cbConvTrue.AutoSize = true;
            cbConvTrue.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cbConvTrue.Location = new Point(12, 122);
            cbConvTrue.Name = "cbConvTrue";
            cbConvTrue.Size = new Size(479, 19);
            cbConvTrue.TabIndex = 5;
            cbConvTrue.Text = "「true」「True」「TRUE」という文字列をTrueに変換する（OFFにすると文字列として扱います）";
            cbConvTrue.UseVisualStyleBackColor = true;
            cbConvTrue.CheckedChanged += this.cbConvTrue_CheckedChanged;
            // 
            // cbConvFalse
            // 
            cbConvFalse.AutoSize = true;
            cbConvFalse.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            cbConvFalse.Location = new Point(12, 147);
            cbConvFalse.Name = "cbConvFalse";
            cbConvFalse.Size = new Size(486, 19);
            cbConvFalse.TabIndex = 6;
            cbConvFalse.Text = "「false」「False」「FALSE」という文字列をFalseに変換する（OFFにすると文字列として扱います）";
            cbConvFalse.UseVisualStyleBackColor = true;
            cbConvFalse.CheckedChanged += this.cbConvFalse_CheckedChanged;
            // 
            // btnClose
            // 
            btnClose.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            btnClose.DialogResult = DialogResult.OK;
            btnClose.Font = new Font("Meiryo UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnClose.Location = new Point(532, 391);
            btnClose.MaximumSize = new Size(80, 38);
            btnClose.MinimumSize = new Size(80, 38);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(80, 38);
            btnClose.TabIndex = 0;
            btnClose.Text = "閉じる";
            btnClose.UseVisualStyleBackColor = true;
            // 
            // ClEditOptionForm
            // 
            AcceptButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(624, 441);
            ControlBox = false;
            Controls.Add(btnClose);
            Controls.Add(cbConvFalse);
            Controls.Add(cbConvTrue);
            Controls.Add(cbConvNull);
            Controls.Add(cbConvBlank);
            Controls.Add(label2);
            Controls.Add(cbConvNumber);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MaximumSize = new Size(640, 480);
            MinimizeBox = false;
            MinimumSize = new Size(640, 480);
            Name = "ClEditOptionForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "編集オプション";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
	}
}
