/*
 * Drives MainActivity as a user would and checks what its views then show. xUnit builds a new
 * instance for each test, and its constructor runs OnCreate through Instrumentation, so every test
 * begins from startup state. Steps are button presses through Press; checks read view texts
 * through Text, keyed by Resource.Id constants. Press counts below are traced from the asserted
 * texts: the topic button walks 22 topics and wraps, and next takes two presses per word, prompt
 * first, then translation.
 */
using Android.App;
using Android.Widget;
using Xunit;
using Id = Lex.Resource.Id;

namespace Lex.Tests {
	public class MainActivityTests {
		readonly MainActivity activity = new MainActivity ();

		public MainActivityTests ()
		{
			new Instrumentation ().CallActivityOnCreate (activity, null);
		}

		/// <summary>
		/// A missing id or a view that is not a TextView makes FindViewById return null, so Text
		/// throws and the test fails.
		/// </summary>
		string Text (int id) => activity.FindViewById<TextView> (id).Text;

		void Press (int id, int times = 1)
		{
			for (int i = 0; i < times; i++)
				activity.FindViewById<Button> (id).PerformClick ();
		}

		void Shows (string spanish, string russian, string count)
		{
			Assert.Equal (new [] { spanish, russian, count }, new [] { Text (Id.spanishtext), Text (Id.russiantext), Text (Id.counttext) });
		}

		void Range (string left, string right)
		{
			Assert.Equal (new [] { left, right }, new [] { Text (Id.l_edge_button), Text (Id.r_edge_button) });
		}

		/// <summary>
		/// Ten cells in order tab1 to tab10; verb tables fill them in pairs, singular then plural
		/// for each person.
		/// </summary>
		string[] Table () => new [] { Text (Id.tab1), Text (Id.tab2), Text (Id.tab3), Text (Id.tab4), Text (Id.tab5),
			Text (Id.tab6), Text (Id.tab7), Text (Id.tab8), Text (Id.tab9), Text (Id.tab10) };

		[Fact]
		public void StartShowsTopicZeroWithItsWholeRange ()
		{
			Assert.Equal ("comida", Text (Id.tema_button));
			Range ("0", "9");
			Assert.Equal ("0", Text (Id.counttext));
		}

		[Fact]
		public void TopicPressesCycleThroughAllTwentyTwoTopics ()
		{
			Press (Id.tema_button);
			Assert.Equal ("piso", Text (Id.tema_button));
			Assert.Equal ("el dormitorio", Text (Id.spanishtext));
			// 1 + 4 presses reach topic 5, presente, and 17 more make 22, which wraps back to
			// topic 0.
			Press (Id.tema_button, 4);
			Assert.Equal ("presente", Text (Id.tema_button));
			Assert.Equal ("yo", Text (Id.esprus_button));
			Press (Id.tema_button, 17);
			Assert.Equal ("comida", Text (Id.tema_button));
			Shows ("el pan", "", "0");
		}

		[Fact]
		public void NextShowsPromptThenTranslationAndWrapsToTheFirstWord ()
		{
			Press (Id.next_button);
			Shows ("el pan", "", "0");
			Press (Id.next_button);
			Shows ("el pan", "хлеб", "0");
			Press (Id.next_button);
			Shows ("la leche", "", "1");
			// Press 2k+1 shows word k's prompt and press 2k+2 its translation: 3 + 17 = 20 presses
			// give word 9 translated, and press 21 wraps to word 0.
			Press (Id.next_button, 17);
			Shows ("el azúcar", "сахар", "9");
			Press (Id.next_button);
			Shows ("el pan", "", "0");
			Press (Id.tema_button, 5);
			Press (Id.next_button);
			Assert.Equal ("comer", Text (Id.spanishtext));
		}

		[Fact]
		public void PreviousWalksBackwardsAndWrapsToTheLastWord ()
		{
			Press (Id.prev_button, 2);
			Shows ("el pan", "хлеб", "0");
			Press (Id.prev_button);
			// The third press steps back past word 0 to word 9, and from there two presses reach
			// word 8's prompt.
			Shows ("el azúcar", "", "9");
			Press (Id.prev_button, 2);
			Shows ("la sopa", "", "8");
			Press (Id.tema_button, 5);
			Press (Id.prev_button);
			Shows ("venir", "", "9");
		}

		[Fact]
		public void LanguageButtonSwapsThePromptOrRevealsTheNextForm ()
		{
			Press (Id.esprus_button);
			Assert.Equal ("русский → español", Text (Id.esprus_button));
			Press (Id.next_button, 2);
			Shows ("хлеб", "el pan", "0");
			Press (Id.tema_button, 5);
			// On a verb topic the same button steps the pronoun instead, and russiantext shows the
			// matching form.
			Press (Id.esprus_button);
			Assert.Equal (new [] { "yo", "hablo" }, new [] { Text (Id.esprus_button), Text (Id.russiantext) });
			Press (Id.esprus_button);
			Assert.Equal (new [] { "tú", "hablas" }, new [] { Text (Id.esprus_button), Text (Id.russiantext) });
		}

		[Fact]
		public void TableShowsAllFormsOfTheCurrentVerb ()
		{
			Press (Id.tema_button, 5);
			Press (Id.next_button);
			Press (Id.tab_button);
			Assert.Equal (new [] { "como", "comemos", "comes", "coméis", "come", "comen", "", "", "", "" }, Table ());
			Press (Id.tema_button, 5);
			Press (Id.tab_button);
			Assert.Equal (new [] { "habla", "no hables", "hable", "no hable", "hablemos", "no hablemos", "hablad", "no habléis", "hablen", "no hablen" }, Table ());
		}

		[Fact]
		public void RangeEdgesKeepTheWalkInsideThemUntilCleared ()
		{
			// Press 7 shows word 3's prompt and press 9 shows word 4's, so the edges become 3 and
			// 4.
			Press (Id.next_button, 7);
			Press (Id.l_edge_button);
			Press (Id.next_button, 2);
			Press (Id.r_edge_button);
			Range ("3", "4");
			Press (Id.next_button);
			Shows ("el pescado", "рыба", "4");
			// Past the right edge the walk wraps to the left edge, not to word 5.
			Press (Id.next_button);
			Shows ("la carne", "", "3");
			Press (Id.prev_button);
			Shows ("el pescado", "", "4");
			// Pressing each edge a second time clears it back to the full range.
			Press (Id.l_edge_button);
			Press (Id.r_edge_button);
			Range ("0", "9");
			Press (Id.tema_button, 22);
			// One press back from startup shows word 0, so the right edge becomes 0; later, 19
			// forward presses reach word 9's prompt for the left edge.
			Press (Id.prev_button);
			Press (Id.r_edge_button);
			Range ("0", "0");
			Press (Id.tema_button, 22);
			Press (Id.next_button, 19);
			Press (Id.l_edge_button);
			Range ("9", "9");
		}

		[Fact]
		public void AddPutsTheShownWordInThePersonalList ()
		{
			Press (Id.next_button, 3);
			Press (Id.personal_add_button);
			Press (Id.next_button, 5);
			Press (Id.prev_button, 2);
			Press (Id.personal_add_button);
			Press (Id.tema_button);
			Press (Id.next_button, 19);
			Press (Id.personal_add_button);
			// Topic 1 plus 18 presses is topic 19, the words list, whose entries keep the order
			// they were added in.
			Press (Id.tema_button, 18);
			Assert.Equal ("mis palabras", Text (Id.tema_button));
			Press (Id.next_button);
			Shows ("la leche", "молоко", "0");
			Press (Id.next_button, 2);
			Shows ("el queso", "сыр", "1");
			Press (Id.next_button, 2);
			Shows ("la escalera", "лестница", "2");
		}

		[Fact]
		public void GoJumpsToThePersonalTopicOfTheKindAdded ()
		{
			Press (Id.tema_button, 5);
			Press (Id.personal_add_button);
			Press (Id.next_button);
			Press (Id.personal_add_button);
			Press (Id.personal_go_button);
			Assert.Equal ("mis verbos", Text (Id.tema_button));
			Shows ("hablar", "", "0");
			Range ("0", "1");
		}

		[Fact]
		public void FirstAddFixesThePersonalListsKind ()
		{
			// This add fixes the kind to words, so the range of 0 to 0 later shows that neither
			// following add grew the list.
			Press (Id.personal_add_button);
			Press (Id.tema_button, 5);
			Press (Id.personal_add_button);
			Press (Id.personal_go_button);
			Press (Id.personal_add_button);
			Press (Id.personal_go_button);
			Assert.Equal ("mis palabras", Text (Id.tema_button));
			Range ("0", "0");
			// With a words list, the topic button skips both verb lists and wraps straight to
			// comida.
			Press (Id.tema_button);
			Assert.Equal ("comida", Text (Id.tema_button));
		}

		[Fact]
		public void TopicPressOnAnotherKindOfPersonalTopicJumpsToTheMatchingOne ()
		{
			Press (Id.tema_button, 10);
			Press (Id.personal_add_button);
			// Topic 10 plus 9 presses lands on topic 19, which jumps on to the imperatives list
			// that the add chose.
			Press (Id.tema_button, 9);
			Assert.Equal ("mis imperativos", Text (Id.tema_button));
			Assert.Equal ("hablar", Text (Id.spanishtext));
			Press (Id.tab_button);
			Assert.Equal ("no hables", Text (Id.tab2));
			Press (Id.tema_button);
			Assert.Equal ("comida", Text (Id.tema_button));
		}

		[Fact]
		public void VerbAddCopiesAllSixFormsForTheTable ()
		{
			Press (Id.tema_button, 6);
			Press (Id.next_button, 3);
			Press (Id.personal_add_button);
			// Topic 6 plus 13 is topic 19, which jumps on to mis verbos.
			Press (Id.tema_button, 13);
			Assert.Equal ("mis verbos", Text (Id.tema_button));
			Press (Id.tab_button);
			Assert.Equal (new [] { "fui", "fuimos", "fuiste", "fuisteis", "fue", "fueron", "", "", "", "" }, Table ());
		}

		[Fact]
		public void EmptyPersonalListsShowBlanksWithRangeZero ()
		{
			foreach (string label in new [] { "mis palabras", "mis verbos", "mis imperativos" }) {
				// With nothing added there is no jump: 19 presses reach mis palabras, and each
				// later single press reaches the next personal topic.
				Press (Id.tema_button, label == "mis palabras" ? 19 : 1);
				Assert.Equal (label, Text (Id.tema_button));
				Shows ("", "", "0");
				Range ("0", "0");
			}
			Press (Id.tema_button);
			Press (Id.personal_go_button);
			Assert.Equal (new [] { "comida", "el pan" }, new [] { Text (Id.tema_button), Text (Id.spanishtext) });
		}

		[Fact]
		public void TurningAroundShowsTheNeighbouringWord ()
		{
			Press (Id.next_button, 3);
			// Turning around shows the neighbouring word's prompt at once, not the other side of
			// the current word.
			Press (Id.prev_button);
			Shows ("el pan", "", "0");
			Press (Id.next_button);
			Shows ("la leche", "", "1");
			Press (Id.next_button);
			Press (Id.prev_button);
			Shows ("el pan", "", "0");
			Press (Id.prev_button, 2);
			Press (Id.next_button);
			Shows ("el pan", "", "0");
		}
	}
}
