/*
 * Each test opens PasswordDialog with a real modal ShowDialog call and acts on it from its Shown
 * handler, since ShowDialog blocks until the dialog closes.
 */
using System.Windows.Forms;
using ParameterDispatcher;
using Xunit;

namespace ParameterDispatcher.Tests
{
	/// <summary>
	/// Shows the real dialog modally, as a caller does, and answers it once it is shown.
	/// </summary>
	public class PasswordDialogTests
	{
		[Fact]
		public void EnterConfirmsWithTheTypedPassword()
		{
			using (PasswordDialog dialog = new PasswordDialog())
			{
				TextBox passwordText = (TextBox)dialog.Controls["PasswordText"];
				dialog.Shown += delegate
				{
					passwordText.Text = "s3cret";
					// Clicking the form's AcceptButton stands in for pressing Enter.
					dialog.AcceptButton.PerformClick();
				};
				Assert.Equal(DialogResult.OK, dialog.ShowDialog());
				// The password is read after ShowDialog returns, so the closed dialog must still
				// hold it.
				Assert.Equal("s3cret", dialog.GetPassword());
				Assert.Equal('*', passwordText.PasswordChar);
			}
		}

		[Fact]
		public void CancelClosesWithCancel()
		{
			using (PasswordDialog dialog = new PasswordDialog())
			{
				dialog.Shown += delegate
				{
					((Button)dialog.Controls["Cancel_Button"]).PerformClick();
				};
				Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
			}
		}
	}
}
