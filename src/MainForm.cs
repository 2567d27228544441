/*
 * Runs a single-window blackjack game in which the player plays against a dealer. The dealer is
 * held as an AI. Each button handler works on the shared deck, player hand and dealer fields, then
 * refreshes the labels. Deal starts a round. Hit adds a card to the player's hand. Stand plays out
 * the dealer and scores the round. The end step reveals the dealer's hand and disables play until
 * the next deal.
 */
using System;
using System.Windows.Forms;

namespace BlackJack
{
	class MainForm : Form
	{
		public Deck deck = new Deck();
		public Hand player;
		public AI ai;
		public Label dealerArea = new Label();
		public Label playerArea = new Label();
		public Label result = new Label();
		public Button hitButton = new Button();
		public Button standButton = new Button();
		public Button dealButton = new Button();

		public MainForm()
		{
			Text = "BlackJack";
			ClientSize = new System.Drawing.Size(320, 270);
			dealerArea.SetBounds(10, 10, 150, 190);
			playerArea.SetBounds(160, 10, 150, 190);
			result.SetBounds(10, 200, 300, 20);
			hitButton.SetBounds(10, 230, 90, 30);
			standButton.SetBounds(115, 230, 90, 30);
			dealButton.SetBounds(220, 230, 90, 30);
			hitButton.Text = "Hit";
			standButton.Text = "Stand";
			dealButton.Text = "Deal";
			hitButton.Click += hit;
			standButton.Click += stand;
			dealButton.Click += deal;
			Controls.AddRange(new Control[] { dealerArea, playerArea, result, hitButton, standButton, dealButton });
			deck.shuffle();
			// The handler ignores its arguments, so the opening round is dealt by calling it
			// directly with nulls.
			deal(null, null);
		}

		/// <summary>
		/// A null card from the deck counts as an exhausted deck, so a fresh shuffled deck replaces
		/// it; cards already in hands stay where they are.
		/// </summary>
		Card draw()
		{
			Card c = deck.deal();
			if (c == null)
			{
				deck = new Deck();
				deck.shuffle();
				c = deck.deal();
			}
			return c;
		}

		string describe(Hand h)
		{
			string r = "";
			r += h.ToString();
			r += "Total: ";
			r += h.getSum().ToString();
			return r;
		}

		/// <summary>
		/// Shows the dealer's full hand with its total, in place of the hidden view that deal set,
		/// and blocks further hits or stands.
		/// </summary>
		void end(string r)
		{
			result.Text = r;
			dealerArea.Text = describe(ai.myh);
			hitButton.Enabled = false;
			standButton.Enabled = false;
		}

		void deal(object sender, EventArgs e)
		{
			player = new Hand();
			ai = new AI();
			for (int i = 0; i < 2; i++)
			{
				player.acceptCard(draw());
				ai.myh.acceptCard(draw());
			}
			// Uses the AI's own text rather than describe, so no total is shown during play.
			dealerArea.Text = ai.ToString();
			playerArea.Text = describe(player);
			result.Text = "";
			hitButton.Enabled = true;
			standButton.Enabled = true;
		}

		void hit(object sender, EventArgs e)
		{
			player.acceptCard(draw());
			playerArea.Text = describe(player);
			if (player.isBust())
				end("You lost");
		}

		/// <summary>
		/// Hit ends the round on a bust and disables Stand, so the player reaching this point is
		/// never bust.
		/// </summary>
		void stand(object sender, EventArgs e)
		{
			while (ai.hit())
				ai.myh.acceptCard(draw());
			int d = ai.myh.getSum();
			int p = player.getSum();
			// A dealer bust wins for the player whatever the totals: d=23, p=15 gives "You won",
			// while d=18, p=18 falls through to "Push".
			if (ai.myh.isBust() || d < p)
				end("You won");
			else if (d > p)
				end("You lost");
			else
				end("Push");
		}
	}
}
