/*
 * Shows an image file in one shared form: Instance returns that form, building a new one once the
 * old one is disposed, and drawPicture loads a file's bytes into a form-filling, zoomed picture
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace fRename
{
	public class DlgViewer : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pictureBoxView;
		private static DlgViewer _instance;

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
			this.pictureBoxView = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxView)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxView
			// 
			this.pictureBoxView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBoxView.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxView.Name = "pictureBoxView";
			this.pictureBoxView.Size = new System.Drawing.Size(284, 262);
			this.pictureBoxView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxView.TabIndex = 0;
			this.pictureBoxView.TabStop = false;
			// 
			// DlgViewer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.pictureBoxView);
			this.Name = "DlgViewer";
			this.Text = "fRename# Viewer";
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxView)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public static DlgViewer Instance
		{
			get
			{
				// A closed form is disposed and cannot be shown again, so a new one replaces it.
				if(_instance == null || _instance.IsDisposed) 
					_instance = new DlgViewer();
				return _instance;
			}
		}

		public DlgViewer()
		{
			InitializeComponent();
		}

		public void drawPicture(String path)
		{
			// ファイルを開く
			// The file is read into memory, and that stream stays open with the image, as GDI+
			// reads from it whenever the image is drawn; the file itself is not held open.
			MemoryStream stream = new MemoryStream(File.ReadAllBytes(path));
			try
			{
				// ファイルを指定して、Imageオブジェクトを作成
				// The previous image is disposed once it is replaced.
				System.Drawing.Image old = pictureBoxView.Image;
				pictureBoxView.Image = System.Drawing.Image.FromStream(stream);
				if(old != null) old.Dispose();
			}
			catch (ArgumentException)
			{
				// Bytes that are not a readable image make FromStream throw here, so the previous
				// image stays shown.
				stream.Close();
			}
		}
	}
}
