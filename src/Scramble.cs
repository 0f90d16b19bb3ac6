/*
 * Derives one account string from a user name and password by shifting each character down two
 * code points and swapping '.' and '/' for 'A' and 'B'. The constructor computes it once and
 * copies it into the static currAcc, so any code can read the latest account without holding the
 * control.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace scramble
{
	public class Scramble : System.Windows.Forms.UserControl
	{
		
		private System.Windows.Forms.TextBox sramtext;
		private string scrambledText;
		public static string currAcc;
		public static bool closeCreditCards=false;
		public static bool updateList=false;
		public static bool loggedOut=false;
		public static DateTime dateFirstRun;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Scramble(string userName, string password)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			ScrambledText =Jam(userName, password);
			// Static, so each new Scramble overwrites the value left by the previous one.
			currAcc=ScrambledText;
		}
		

		public string ScrambledText
		{
			get{return scrambledText;}
			set{scrambledText=value;}
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		public static string Jam(string userName, string password)
		{ 
			string CData = userName + password;
			char[] c=CData.ToCharArray();
			for (int i=0;i<CData.Length;i++)
			{
				// Example: "ab"+"c0" gives "abc0", which becomes "_`a." here; the dot then turns
				// into 'A', returning "_`aA".
				c[i]=(char)(c[i]-2);
			}

			// Rebuilds the string from the shifted array, since strings cannot be changed in
			// place.
			CData="";
			for (int i=0;i<c.Length;i++)
			{ CData+=c[i].ToString();}
			/////////////////////////////////////
			int x=CData.IndexOf('.');
			int y=CData.IndexOf('/');
			if(x!=(-1))
				CData=CData.Replace('.','A');
			if(y!=(-1))
				CData=CData.Replace('/','B');
			//////////////////////////////////////
			return CData;

		}



		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.sramtext = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// sramtext
			// 
			this.sramtext.Location = new System.Drawing.Point(16, 24);
			this.sramtext.Name = "sramtext";
			this.sramtext.Size = new System.Drawing.Size(120, 20);
			this.sramtext.TabIndex = 2;
			this.sramtext.Text = "";
			// 
			// Scramble
			// 
			this.Controls.Add(this.sramtext);
			this.Name = "Scramble";
			this.Size = new System.Drawing.Size(150, 72);
			this.ResumeLayout(false);

		}
		#endregion

		public static bool serNCorrect=false;
		public static string serialNumber="1ACDT4N1B5787271";
		public static bool registered=false;
	}
}
