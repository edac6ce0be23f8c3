/*
 * One project of a BXProjectPanel: a row showing the project's name (Text). The panel docks it and
 * turns its Click into the panel's ProjectChosen event.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZallaTix
{
	public class BXProjectWidget : System.Windows.Forms.Label
	{
		public BXProjectWidget()
		{
			Height = 20;
			BackColor = Color.Transparent;
			TextAlign = ContentAlignment.MiddleLeft;
		}
	}
}
