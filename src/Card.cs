/*
 * A card with a point value and a one-letter suit, written by ToString as, e.g., "10 of s".
 */
namespace BlackJack
{
	class Card
	{
		public Card()
		{
			
		}
		
		public Card(int v, char s)
		{
			value = v;
			suit = s;
			dealt = false;
		}
		
		public int getValue()
		{
			return value;
		}
		
		
		public int value;
		public char suit;
		public bool dealt;
		
		public override string ToString()
		{
			string r = "";
			r += value.ToString();
			r += " of ";
			r += suit.ToString();
			return r;
		}
		
		
		
	}
}
