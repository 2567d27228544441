/*
 * Keeps a hand's cards and their point total; acceptCard updates the total incrementally, while
 * getSum and isBust recompute it from the cards.
 */
using System.Collections;

namespace BlackJack
{
	class Hand
	{
		public ArrayList cards = new ArrayList();
		
		public int sum;
		
		public Hand()
		{
			sum = 0;
		}
		
		public Hand(ArrayList c)
		{
			// Stores the caller's list itself, so later changes to that list show in this hand.
			cards = c;
			sum =0;
			foreach (Card card in cards)
			{
				sum += card.value;
			}
		}
		
		public int getSum()
		{
			sum = 0;
			foreach (Card card in cards)
			{
				sum += card.value;
			}
			return sum;
		}
		
		public void acceptCard(Card c)
		{
			cards.Add(c);
			sum += c.value;
		}
		
		public bool isBust()
		{
			if (getSum() > 21)
				return true;
			return false;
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
