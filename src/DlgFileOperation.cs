/*
 * Asks what to do with a file whose name already exists at the target, and the caller reads the
 * answer from DialogResult. Enter gives Yes, which overwrites this file. Escape gives Cancel,
 * which skips all, because that button is the form's CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fRename
{
	/// <summary>
	/// 変換先に同名のファイルがあるときの上書き確認
	/// OK: すべて上書き / Yes: 上書き / No: スキップ / Cancel: すべてスキップ
	/// </summary>
	public class DlgFileOperation : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Label labelFileName;
		private System.Windows.Forms.Button buttonOverwriteAll;
		private System.Windows.Forms.Button buttonOverwrite;
		private System.Windows.Forms.Button buttonSkip;
		private System.Windows.Forms.Button buttonSkipAll;

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.labelFileName = new System.Windows.Forms.Label();
			this.buttonOverwriteAll = new System.Windows.Forms.Button();
			this.buttonOverwrite = new System.Windows.Forms.Button();
			this.buttonSkip = new System.Windows.Forms.Button();
			this.buttonSkipAll = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.AutoSize = true;
			this.labelMessage.Location = new System.Drawing.Point(12, 12);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Text = "変換先に同じ名前のファイルがあります。上書きしますか？";
			// 
			// labelFileName
			// 
			this.labelFileName.AutoEllipsis = true;
			this.labelFileName.Location = new System.Drawing.Point(12, 40);
			this.labelFileName.Name = "labelFileName";
			this.labelFileName.Size = new System.Drawing.Size(400, 20);
			// 
			// buttonOverwriteAll
			// 
			this.buttonOverwriteAll.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOverwriteAll.Location = new System.Drawing.Point(12, 72);
			this.buttonOverwriteAll.Name = "buttonOverwriteAll";
			this.buttonOverwriteAll.Size = new System.Drawing.Size(96, 26);
			this.buttonOverwriteAll.Text = "すべて上書き";
			// 
			// buttonOverwrite
			// 
			this.buttonOverwrite.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonOverwrite.Location = new System.Drawing.Point(114, 72);
			this.buttonOverwrite.Name = "buttonOverwrite";
			this.buttonOverwrite.Size = new System.Drawing.Size(96, 26);
			this.buttonOverwrite.Text = "上書き";
			// 
			// buttonSkip
			// 
			this.buttonSkip.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonSkip.Location = new System.Drawing.Point(216, 72);
			this.buttonSkip.Name = "buttonSkip";
			this.buttonSkip.Size = new System.Drawing.Size(96, 26);
			this.buttonSkip.Text = "スキップ";
			// 
			// buttonSkipAll
			// 
			this.buttonSkipAll.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonSkipAll.Location = new System.Drawing.Point(318, 72);
			this.buttonSkipAll.Name = "buttonSkipAll";
			this.buttonSkipAll.Size = new System.Drawing.Size(96, 26);
			this.buttonSkipAll.Text = "すべてスキップ";
			// 
			// DlgFileOperation
			// 
			this.AcceptButton = this.buttonOverwrite;
			this.CancelButton = this.buttonSkipAll;
			this.ClientSize = new System.Drawing.Size(426, 110);
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.labelFileName);
			this.Controls.Add(this.buttonOverwriteAll);
			this.Controls.Add(this.buttonOverwrite);
			this.Controls.Add(this.buttonSkip);
			this.Controls.Add(this.buttonSkipAll);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgFileOperation";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "上書きの確認";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public DlgFileOperation(string fileName)
		{
			InitializeComponent();
			// Long paths are cut with an ellipsis to fit the label's fixed 400-pixel width.
			labelFileName.Text = fileName;
		}
	}
}
