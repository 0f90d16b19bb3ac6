/*
 * Pins the expected outputs of Jam and of building the control, which also sets the shared static
 * currAcc.
 */
using Xunit;

namespace scramble
{
	public class ScrambleTests
	{
		[Fact]
		public void JamShiftsDownByTwoAndTurnsDotAndSlashIntoAB()
		{
			Assert.Equal("AB_c", Scramble.Jam("01", "ae"));
		}

		[Fact]
		public void JamWithoutZeroOrOneOnlyShifts()
		{
			// Each character of "userpass" drops two codes: 'u' becomes 's', 'a' becomes '_'.
			Assert.Equal("sqcpn_qq", Scramble.Jam("user", "pass"));
		}

		[Fact]
		public void ControlSetsScrambledTextAndCurrAcc()
		{
			using (Scramble control = new Scramble("bob", "pw9"))
			{
				Assert.Equal("`m`nu7", control.ScrambledText);
				Assert.Equal("`m`nu7", Scramble.currAcc);
			}
		}
	}
}
