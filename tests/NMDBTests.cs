using NMDB;
using Xunit;

public class NMDBTests
{
	[Fact]
	public void MenuTagsMatchCompareModes()
	{
		// FormMain's sort menu Tags "0"-"9" are parsed straight into SCM.
		Assert.Equal(SCM.FORCE_INTEGER, (SCM)int.Parse("4"));
		Assert.Equal(SCM.CAPITAL_LAST_ALNUM, (SCM)9);
	}
}
