/*
 * Checks that a new deck holds the expected cards and that shuffling keeps those cards while
 * varying which comes first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BlackJack;
using Xunit;

public class DeckTests
{
	/// <summary>
	/// Sorting the lines makes comparisons ignore card order; the empty entry after the final
	/// newline sorts in on both sides.
	/// </summary>
	static string[] sorted(Deck d)
	{
		return d.ToString().Split('\n').OrderBy(c => c).ToArray();
	}

	[Fact]
	public void newDeckHoldsEachRankOfEachSuit()
	{
		string r = "";
		foreach (char s in "scdh")
			for (int v = 1; v <= 13; v++)
				r += Math.Min(v, 10) + " of " + s + "\n";
		Assert.Equal(r.Split('\n').OrderBy(c => c).ToArray(), sorted(new Deck()));
	}

	[Fact]
	public void shuffleKeepsCardsAndLetsAnyComeFirst()
	{
		string[] all = sorted(new Deck());
		HashSet<string> first = new HashSet<string>();
		for (int i = 0; i < 300; i++)
		{
			Deck d = new Deck();
			d.shuffle();
			Assert.Equal(all, sorted(d));
			first.Add(d.deal().ToString());
		}
		// More than 26 distinct first cards over 300 shuffles; the count is reported on failure.
		Assert.True(first.Count > 26, first.Count.ToString());
	}
}
