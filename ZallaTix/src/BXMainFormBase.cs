/*
 * Provides a base form that sizes itself, loads its icon from resources and intercepts keyboard
 * input at two points. Command-key processing handles key-down messages first. Input-key checks
 * then turn the four arrow keys into synthetic key-press events. Both overrides use the constants
 * at the end of the class.
 */
#region namespace
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace ZallaTix
{
	/// <summary>
	/// Summary description for BXMainFormBase.
	/// </summary>
	public class BXMainFormBase : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;

		public BXMainFormBase()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose frees the designer container; the finalizer path skips it.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

#region Unitillity keys input to capture KeyUp and KeyPress
		//
		// Process CMD Keys is used to capture the Tab, arrow and shortcut keys
		//
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData) 
		{
            // Key-up and other messages skip the notices.
            if(msg.Msg == WM_KEYDOWN || msg.Msg == WM_SYSKEYDOWN)
			{
				switch(keyData)
				{
     				case Keys.Down:
						MessageBox.Show("Down Arrow Captured");	
                        break;
				    case Keys.Up:
						MessageBox.Show("Up Arrow Captured");	
                        break;
				    case Keys.Tab:
						MessageBox.Show("Tab Key Captured");	
                        break;   
				    case Keys.Control|Keys.M:
						MessageBox.Show("<CTRL> + m Captured");	
                        break;   
				    case Keys.Alt|Keys.Z:
						MessageBox.Show("<ALT> + z Captured");	
				        break;		
				}
			}
			// The base still runs Tab focus moves, menu shortcuts and accelerators.
			return base.ProcessCmdKey(ref msg, keyData);
		}

		//
		// IsInputKey is used to capture the Arrow Keys for the 
		// KeyUp and KeyPress events
		//
		protected override bool IsInputKey(Keys key)
		{
			// Each arrow key raises KeyPress with its own constant character, then returns true so
			// the form treats the key as input rather than navigation.
			switch(key)
			{
				case Keys.Left:
					OnKeyPress(new System.Windows.Forms.KeyPressEventArgs(myLeft));
					return true;
				case Keys.Right:
					OnKeyPress(new System.Windows.Forms.KeyPressEventArgs(myRight));
					return true;
				case Keys.Up:
					OnKeyPress(new System.Windows.Forms.KeyPressEventArgs(myUp));
					return true;
				case Keys.Down:
					OnKeyPress(new System.Windows.Forms.KeyPressEventArgs(myDown));
					return true;
			}
			return base.IsInputKey(key);
		}
	    
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(BXMainFormBase));
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "BXMainFormBase";
		}
#endregion

		/// <summary>
		/// These are the Win32 key-down message numbers compared against msg.Msg.
		/// </summary>
		private const int WM_KEYDOWN = 0x100;
		private const int WM_SYSKEYDOWN = 0x104;

		/// <summary>
		/// These are the characters sent to KeyPress handlers in place of the arrow keys.
		/// </summary>
		private const char myLeft = 'ü';
		private const char myRight = 'ý';
		private const char myUp = 'þ';
		private const char myDown = 'ÿ';
	}
}
