/*
 * Checks the dealer's drawing threshold, its hidden first card and the bust limit using hand-built
 * cards.
 */
using BlackJack;
using Xunit;

public class RuleTests
{
	[Fact]
	public void dealerDrawsUpToThresholdAndHidesFirstCard()
	{
		AI ai = new AI();
		// Totals max once the ace counted as 1 is added, which still draws; one more makes max+1
		// and stops.
		ai.myh.acceptCard(new Card(ai.max - 1, 's'));
		ai.myh.acceptCard(new Card(1, 'h'));
		Assert.True(ai.hit());
		Assert.Equal("??? of ???\n1 of h\n", ai.ToString());
		ai.myh.acceptCard(new Card(1, 'd'));
		Assert.False(ai.hit());
	}

	[Fact]
	public void bustIsOverTwentyOne()
	{
		Hand h = new Hand();
		h.acceptCard(new Card(10, 's'));
		h.acceptCard(new Card(10, 'h'));
		// Ten plus ten plus an ace counted as 1 is 21, not bust; a second ace makes 22.
		h.acceptCard(new Card(1, 'd'));
		Assert.False(h.isBust());
		h.acceptCard(new Card(1, 'c'));
		Assert.True(h.isBust());
	}
}
