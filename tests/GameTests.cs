/*
 * Drives a real shown form through its buttons and checks hands, deck size, labels and button
 * states after each action.
 */
using BlackJack;
using Xunit;

public class GameTests
{
	/// <summary>
	/// xUnit builds a new instance per test, so each test starts from a freshly dealt round.
	/// </summary>
	MainForm f = new MainForm();

	public GameTests()
	{
		// PerformClick does nothing on a control that cannot be selected, which includes one on a
		// hidden form.
		f.Show();
	}

	string describe(Hand h)
	{
		return h + "Total: " + h.getSum();
	}

	void ended(string result)
	{
		Assert.Equal(result, f.result.Text);
		Assert.Equal(describe(f.ai.myh), f.dealerArea.Text);
		Assert.False(f.hitButton.Enabled || f.standButton.Enabled);
	}

	[Fact]
	public void startDealsTwoCardsEach()
	{
		Assert.Equal("BlackJack", f.Text);
		Assert.Equal(2, f.player.cards.Count);
		// Four cards are dealt from 52, leaving 48. Minus one drops the empty entry after the
		// trailing newline.
		Assert.Equal(48, f.deck.ToString().Split('\n').Length - 1);
		Assert.Equal(f.ai.ToString(), f.dealerArea.Text);
		Assert.StartsWith("??? of ???\n", f.dealerArea.Text);
		Assert.Equal(describe(f.player), f.playerArea.Text);
	}

	[Fact]
	public void hitTakesCardsUntilBust()
	{
		// The player's third card is checked first, and n rises with each hit until the hand
		// busts.
		for (int n = 3; !f.player.isBust(); n++)
		{
			f.hitButton.PerformClick();
			Assert.Equal(n, f.player.cards.Count);
			Assert.Equal(describe(f.player), f.playerArea.Text);
		}
		ended("You lost");
	}

	[Fact]
	public void standPlaysDealerAndScores()
	{
		f.standButton.PerformClick();
		int d = f.ai.myh.getSum(), p = f.player.getSum();
		// The dealer stops only once its total passes its threshold.
		Assert.True(d > f.ai.max);
		ended(d > 21 || d < p ? "You won" : d > p ? "You lost" : "Push");
	}

	[Fact]
	public void dealStartsNewRoundFromSameDeck()
	{
		// Ends the current round so that Deal replaces a finished game.
		f.standButton.PerformClick();
		Deck deck = f.deck;
		AI ai = f.ai;
		f.dealButton.PerformClick();
		Assert.Same(deck, f.deck);
		Assert.NotSame(ai, f.ai);
		Assert.Equal(2, f.player.cards.Count);
		Assert.True(f.hitButton.Enabled && f.standButton.Enabled);
		Assert.Equal("", f.result.Text);
	}
}
