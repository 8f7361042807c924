/*
 * Sets the text box of the shared Form1 instance and checks the state label after each change,
 * including a two-digit entry that keeps the earlier states.
 */
using SSNLookup;
using Xunit;

namespace Tests
{
	public class SSNLookupTests
	{
		[Fact]
		public void ThreeDigitsShowTheIssuingStates()
		{
			Form1 form = SSNLookup.My.MyProject.Forms.Form1;

			form.txtSSN.Text = "232";
			Assert.Equal("West Virginia, North Carolina", form.lblState.Text);

			form.txtSSN.Text = "23";
			Assert.Equal("West Virginia, North Carolina", form.lblState.Text);

			form.txtSSN.Text = "550";
			Assert.Equal("California", form.lblState.Text);

			form.txtSSN.Text = "999";
			Assert.Equal("<unassigned>", form.lblState.Text);
		}
	}
}
