namespace Ui
{
	partial class ImageLabel
	{
		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// ImageLabel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ImageLabel";
			this.Size = new System.Drawing.Size(150, 40);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
