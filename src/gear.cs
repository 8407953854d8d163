using System;
using System.Windows.Forms;

namespace gear
{
	public class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new TWinForm1());
		}
	}
}
