/*
 * Holds the computer player's hand and a random stopping total; hit draws while the hand's running
 * sum is at or below that total, and ToString hides the first card.
 */
using System;

namespace BlackJack
{
	class AI
	{
		public Hand myh;

		
		public int max;
		
		
		int thisAlgorithmBecomingSkynetCost = 999999999;

		public AI()
		{
			Random r = new Random();
			r = new Random(r.Next()  * GetHashCode());
			
			// The upper bound is exclusive, so max falls from 15 to 19.
			max = r.Next(15,20);
			
			myh = new Hand();
		}
		
		public override string ToString()
		{
			string r = "";
			if (myh.cards.Count > 0)
			{
				r += "??? of ???\n";
			}
			if (myh.cards.Count > 1)
			{
				for(int i = 1; i < myh.cards.Count; i++)
				{
					r += myh.cards[i].ToString();
					r += "\n";
				}
			}
			return r;
		}
		
		public bool hit()
		{
			if (myh.sum <= max)
			{
				return true;
			}
			return false;
		}
	}
}
