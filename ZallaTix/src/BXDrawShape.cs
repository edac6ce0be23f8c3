/*
 * Keeps a rectangle or ellipse GraphicsPath sized to a BXDraw control and writes the shape's state
 * as an XML fragment. The constructor sets the shape, fill and text before InitializeComponent and
 * clears the path. OnResize rebuilds Path from scratch on every size change, so the path always
 * spans Width and Height minus PenWidth. XmlDescription reads the inherited oHeight, oWidth, oX
 * and oY values, colors, layer and the current path points into one string.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms; 

namespace ZallaTix
{
	public class BXDrawShape : ZallaTix.BXDraw
	{
		private System.ComponentModel.IContainer components;
		private Shapes drawShape;
		public BXDrawShape(Shapes shape, FillState fill) 
		{
			components = null;
			this.InitVars();
			this.drawShape = shape;
			this.Fill = fill;
			// Text starts as the name of the shape enum value, which XmlDescription later writes
			// inside the Text element.
			this.Text = this.drawShape.ToString();
			InitializeComponent();
			
			this.ClearPath();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			this.ClearPath();
			// Subtracting PenWidth keeps the outline inside the client area; any shape value other
			// than Rectangle is drawn as an ellipse.
			if(this.drawShape == Shapes.Rectangle)
				this.Path.AddRectangle(new Rectangle(0,0,Width - PenWidth,Height - PenWidth));
			else
				this.Path.AddEllipse(new Rectangle(0,0,Width - PenWidth,Height - PenWidth));
			
			Invalidate();
		}
		
		/// <summary>
		/// Colors are written as signed ARGB integers from ToArgb. The path is written as "x,y;"
		/// pairs in PathPoints order, with NumPoints giving their count.
		/// </summary>
		public string XmlDescription()
		{
			string xmlString = "<DrawingObject>";
			xmlString += "<Shape>";
			xmlString += this.drawShape.ToString();
			xmlString += "</Shape>";
			xmlString += "<Fill>";
			xmlString += this.Fill.ToString();
			xmlString += "</Fill>";
			xmlString += "<Height>";
			xmlString += this.oHeight;
			xmlString += "</Height>";
			xmlString += "<Width>";
			xmlString += this.oWidth;
			xmlString += "</Width>";
			xmlString += "<x>";
			xmlString += this.oX;
			xmlString += "</x>";
			xmlString += "<y>";
			xmlString += this.oY;
			xmlString += "</y>";
			xmlString += "<FillColor>";
			xmlString += this.FillColor.ToArgb().ToString();
			xmlString += "</FillColor>";
			xmlString += "<BorderColor>";
			xmlString += this.ForeColor.ToArgb().ToString();
			xmlString += "</BorderColor>";
			xmlString += "<Text>";
			xmlString += System.Security.SecurityElement.Escape(this.Text);
			xmlString += "</Text>";
			xmlString += "<Layer>";
			xmlString += this.Layer.ToString();
			xmlString += "</Layer>";
			xmlString += "<NumPoints>";
			xmlString += this.Path.PointCount.ToString();
			xmlString += "</NumPoints>";
			xmlString += "<Path>";
			System.Collections.IEnumerator pathpoints = this.Path.PathPoints.GetEnumerator();
			string p = "";
			while(pathpoints.MoveNext())
			{
				System.Drawing.PointF tempPoint = (PointF)pathpoints.Current;
				p += tempPoint.X + "," + tempPoint.Y + ";";
			}
			xmlString += p;
			xmlString += "</Path>";
			
			xmlString += "</DrawingObject>";
			
			return xmlString;
		}

		public void LoadFromXML()
		{
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BXDrawShape
			// 
			this.Name = "BXDrawShape";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
