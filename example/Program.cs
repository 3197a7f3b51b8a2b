using System;
using System.Windows.Forms;
using ParameterDispatcher;

namespace Example
{
	/// <summary>
	/// Shows the password dialog modally and prints what it answers.
	/// </summary>
	class Program
	{
		[STAThread]
		static void Main()
		{
			using (PasswordDialog dialog = new PasswordDialog())
			{
				DialogResult result = dialog.ShowDialog();
				Console.WriteLine("Result: " + result);
				if (result == DialogResult.OK)
				{
					Console.WriteLine("Password: " + dialog.GetPassword());
				}
				else
				{
					Console.WriteLine("Cancelled.");
				}
			}
		}
	}
}
