using System;
using System.Windows.Forms;
using System.Collections;

namespace BlackJack
{
	class Deck
	{
		ArrayList cards = new ArrayList();
	
		public Deck()
		{	char[] s = {'s', 'c', 'd', 'h'};
			// Each index yields rank (i % 13) + 1, ten to king counting 10, and suit i / 13; e.g.
			// i = 12 gives 10 of 's'.
			for(int i = 0; i < 52; i++)
			{
				int value = Math.Min((i % 13) + 1, 10);
				char suit = s[i/13];
				cards.Add(new Card(value, suit));

			}
		}
		
		public void shuffle()
		{
			Random rnd = new Random();
			ArrayList shuffled = new ArrayList();
			int index;
			foreach(Card card in cards) 
			{
				// The upper bound is exclusive, so a card can go in at any place from 0 to Count.
				index = rnd.Next(0,shuffled.Count + 1);
				shuffled.Insert(index, card);
				// The whole list is reversed after every insert.
				shuffled.Reverse();
			}
			cards = shuffled;
		}
		
		public Card deal()
		{
			// An empty deck shows a message and returns null, so callers must check for null.
			if (cards.Count > 0)
			{
				// Cards are always dealt from the front.
				Card c = (Card)cards[0];
				cards.RemoveAt(0);
				return c;
			}
			else 
			{
				MessageBox.Show("NO MOAR CARDS!!!");
				return null;
			}
		}
		
		public override string ToString()
		{
			string r = "";
			foreach(Card card in cards) 
			{
				r += card.ToString();
				r += "\n";
			}
			return r;
		}
	}
}
