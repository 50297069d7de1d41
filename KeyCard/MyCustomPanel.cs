/*
 * Paints the panel background with a vertical gradient, running from a high color at the top to a
 * low color at the bottom. One cached brush is shared by painting, resizing and the color setters.
 * It is rebuilt whenever the size or either color changes. OnPaint then fills the display
 * rectangle with it before base painting runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace KeyCard
{
	public class MyCustomPanel : System.Windows.Forms.Panel
	{
		private class Consts
		{
			public const int DefaultHeight = 26;
			public const string DefaultFontName = "Tahoma";
			public const int DefaultFontSize = 12;
			public const int PosOffset = 4;
		}
		
	    private System.Drawing.Drawing2D.LinearGradientBrush BackBrush;
	    private System.ComponentModel.Container components = null;

		private Color _colorHigh = Color.FromName("White");
		private Color _colorLow = Color.FromName("ControlLight");

		public MyCustomPanel() : base()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// If the panel has no size yet, BackBrush stays null until a resize gives it a
			// positive width and height.
			CreateGradientBrushes();
		}
		private void DrawMyBrush(System.Drawing.Graphics g)
		{
			// Uses the same DisplayRectangle the brush was built from, so the gradient spans
			// exactly top to bottom.
			g.FillRectangle(BackBrush, this.DisplayRectangle);
		}
		
	    #region event override
	    protected override void OnResize(System.EventArgs e)
		{
			// The brush's bounds are fixed when it is created, so it must be rebuilt to match the
			// new size.
			CreateGradientBrushes();
	        base.OnResize(e);
		}
		protected override void OnSizeChanged(System.EventArgs e)
		{
			CreateGradientBrushes();
			base.OnSizeChanged(e);
		}
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) 
        {
			// The gradient is drawn before base.OnPaint, so Paint handlers draw on top of it.
			DrawMyBrush(e.Graphics);
			base.OnPaint(e);
		}
        #endregion

        private void CreateGradientBrushes() 
        {
            
			// A LinearGradientBrush cannot be built on an empty rectangle, so at zero width or
			// height the previous brush is kept.
			if ((this.Width > 0) && (this.Height > 0)) 
			{
				
                // Releases the old GDI+ brush before replacing it.
                if (BackBrush != null) BackBrush.Dispose();

			    BackBrush = new System.Drawing.Drawing2D.LinearGradientBrush(this.DisplayRectangle , _colorHigh, _colorLow, System.Drawing.Drawing2D.LinearGradientMode.Vertical);

			}
        }

		protected override void Dispose(bool disposing)
		{
			if(disposing) 
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}
		#region dernier dégradé 
		[
		Category("Appearance"),
		Description("Low color of the active gradient."),
		DefaultValue(typeof(System.Drawing.Color), "255, 165, 78"), 
		]
		public Color GradientLowColor 
		{
            get 
			{
			    return this._colorLow;
			}
            set 
			{
                // Assigning Color.Empty yields 255,165,78 instead of an empty color.
                if (value == System.Drawing.Color.Empty) value = Color.FromArgb(255,165,78);
                _colorLow = value;
                CreateGradientBrushes();
                // Rebuilding the brush alone does not repaint; Invalidate forces it.
                this.Invalidate();
            }
        }

		[
		Category("Appearance"),
		Description("High color of the active gradient."),
		DefaultValue(typeof(System.Drawing.Color), "255, 225, 155"), 
		]
		public Color GradientHighColor 
		{
            get 
			{
                return _colorHigh; 
			}
            set
			{
                if (value == System.Drawing.Color.Empty) value = Color.FromArgb(255,225,155);
                _colorHigh = value;
                CreateGradientBrushes();
                this.Invalidate();

            }
        }
		#endregion
		/// <summary>
		/// Creates the container that Dispose releases.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
	}
}
