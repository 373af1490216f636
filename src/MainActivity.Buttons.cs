/*
 * Drives a flashcard screen built on a pair of parallel string arrays. OnCreate looks up the views
 * and wires click handlers that share fields of MainActivity: the current arrays temaPTR_esp and
 * temaPTR_rus, the position tema01_index, the exclusive range [left_edge, right_edge) and mult.
 * The topic button loads the next topic from tema and resets navigation. Next and previous step
 * through the range: in one-per-word mode (mult 1) one press shows a word and the next reveals its
 * partner, while in form mode (mult 6 or 10) the esprus and tab buttons reveal the forms of the
 * shown entry. The edge buttons clip the range at the word on screen, and the two personal buttons
 * copy shown entries into tema_PERSONAL_esp/rus and load that list as a topic.
 */
using Android.App;
using Android.Widget;
using Android.OS;

namespace Lex
{
    public partial class MainActivity : Activity
    {
        /// <summary>
        /// Every view is found once and captured by the handler closures below. The closures keep
        /// no state of their own between clicks, so all navigation state lives in fields of the
        /// partial class and persists from one click to the next.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // SetContentView must run before the FindViewById calls, because they search the
            // layout it inflates.
            SetContentView(Resource.Layout.Main);		
		Button next_button = FindViewById<Button>(Resource.Id.next_button);
		Button prev_button = FindViewById<Button>(Resource.Id.prev_button);
		Button esprus_button = FindViewById<Button>(Resource.Id.esprus_button);
		Button tab_button = FindViewById<Button>(Resource.Id.tab_button);
		Button tema_button = FindViewById<Button>(Resource.Id.tema_button);
		Button l_edge_button = FindViewById<Button>(Resource.Id.l_edge_button);		
		Button r_edge_button = FindViewById<Button>(Resource.Id.r_edge_button);
		Button personal_add_button = FindViewById<Button>(Resource.Id.personal_add_button);
		Button personal_go_button = FindViewById<Button>(Resource.Id.personal_go_button);
		
		// spanishtext holds the prompt and russiantext the revealed partner. Which array feeds
		// each view depends on esprus_index, so with esprus_index 1 spanishtext shows temaPTR_rus
		// entries.
		TextView spanishtext = FindViewById<TextView>(Resource.Id.spanishtext);
		TextView russiantext = FindViewById<TextView>(Resource.Id.russiantext);
		
		// counttext shows the index, within the current array, of the word on screen.
		TextView counttext = FindViewById<TextView>(Resource.Id.counttext);

		// The ten tab views hold a form table that tab_button fills. The topic, esprus, next and
		// previous handlers clear them first.
		TextView tab1= FindViewById<TextView>(Resource.Id.tab1);
		TextView tab2= FindViewById<TextView>(Resource.Id.tab2);
		TextView tab3= FindViewById<TextView>(Resource.Id.tab3);
		TextView tab4= FindViewById<TextView>(Resource.Id.tab4);
		TextView tab5= FindViewById<TextView>(Resource.Id.tab5);
		TextView tab6= FindViewById<TextView>(Resource.Id.tab6);
		TextView tab7= FindViewById<TextView>(Resource.Id.tab7);
		TextView tab8= FindViewById<TextView>(Resource.Id.tab8);
		TextView tab9= FindViewById<TextView>(Resource.Id.tab9);
		TextView tab10= FindViewById<TextView>(Resource.Id.tab10);
		
		
		// The post-increment leaves tema_idx pointing at the topic after the one labelled, which
		// is the topic the button loads on its first click. The wrap keeps tema_idx inside tema.
		tema_button.Text = string.Format (tema [tema_idx++]);
		if (tema_idx >= tema.Length)
			tema_idx = 0;
		
		temaPTR_esp = tema_comida_esp;
		temaPTR_rus = tema_comida_rus;
		// The range is [left_edge, right_edge), so right_edge is one past the last index, which is
		// why its label shows right_edge - 1. With 20 words the range is 0..19 and the label reads
		// 19.
		right_edge = temaPTR_esp.Length;
		left_edge = 0;
		l_edge_button.Text = string.Format ("{0}", left_edge);
		r_edge_button.Text = string.Format ("{0}", right_edge - 1);
		counttext.Text = string.Format ("{0}", tema01_index);
		
		// Loads the topic that tema_idx points at. All positional state is reset first, so the new
		// arrays are read from index 0 with tema01_translate = 1; the first next press then
		// reveals the partner of word 0 instead of skipping it.
		tema_button.Click+= delegate {
			tema_button.Text = string.Format (tema [tema_idx]);
			// mult is the number of temaPTR_rus entries per temaPTR_esp word. The handlers act
			// only on the values 1, 6 and 10; with any other multiplier, next, previous, esprus
			// and tab do nothing beyond clearing.
			mult = multiplier[tema_idx];
			tema01_index = 0;
			tema01_translate=1;
			forma_idx = 0;
			forma_imp_idx = 0;
			direction = 0;
			left_on=0;
			right_on=0;
			tab1.Text = string.Format ("");
			tab2.Text = string.Format ("");
			tab3.Text = string.Format ("");
			tab4.Text = string.Format ("");
			tab5.Text = string.Format ("");
			tab6.Text = string.Format ("");
			tab7.Text = string.Format ("");
			tab8.Text = string.Format ("");
			tab9.Text = string.Format ("");
			tab10.Text = string.Format ("");			
			// Each case picks the pair of arrays and sets PERS_SUPPORTED, the kind of entry
			// personal_add_button may copy from this topic: PERSONAL for one-to-one word lists,
			// VERBOS for the tables copied six forms at a time, and IMPER for the table copied ten
			// at a time. PERSONAL_FLAG tells the edge buttons whether the full range ends at the
			// array length or at personalPTR.
			switch (tema_idx) {
			case 0:	
				temaPTR_esp = tema_comida_esp;
				temaPTR_rus = tema_comida_rus;
				// In one-per-word topics esprus_index picks which array supplies the prompt.
				// russiantext is blanked, so the first next press shows the same word with its
				// partner.
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 1:	
				temaPTR_esp = tema_piso_esp;
				temaPTR_rus = tema_piso_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;	
			case 2:	
				temaPTR_esp = tema_verbos_infinitivo_esp;
				temaPTR_rus = tema_verbos_infinitivo_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 3:	
				temaPTR_esp = tema_cuerpo_esp;
				temaPTR_rus = tema_cuerpo_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 4:	
				temaPTR_esp = tema_calendario_esp;
				temaPTR_rus = tema_calendario_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;	
			case 5:	
				// The form topics share one prompt array and differ only in the table behind
				// temaPTR_rus. The prompt always comes from temaPTR_esp, and the label names form
				// 0, which the first esprus press shows.
				temaPTR_esp = tema_verbos_infinitivo_esp;
				temaPTR_rus = tema_verbos_presente_pres;
				esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
				russiantext.Text = string.Format ("");
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=VERBOS;
				break;	
			case 6:	
				temaPTR_esp = tema_verbos_infinitivo_esp;
				temaPTR_rus = tema_verbos_indefinido_ind;
				esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
				russiantext.Text = string.Format ("");
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=VERBOS;
				break;	
			case 7:	
				temaPTR_esp = tema_verbos_infinitivo_esp;
				temaPTR_rus = tema_verbos_condicional_con;
				esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
				russiantext.Text = string.Format ("");
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=VERBOS;
				break;
			case 8:	
				temaPTR_esp = tema_verbos_infinitivo_esp;
				temaPTR_rus = tema_verbos_imperfect_imp;
				esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
				russiantext.Text = string.Format ("");
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=VERBOS;
				break;
			case 9:	
				temaPTR_esp = tema_verbos_infinitivo_esp;
				temaPTR_rus = tema_verbos_futuro_ind;
				esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
				russiantext.Text = string.Format ("");
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=VERBOS;
				break;	
			case 10:	
				temaPTR_esp = tema_verbos_infinitivo_esp;
				// The only table the handlers read in blocks of ten. Its label comes from
				// forma_imperativo_txt and its cycle uses forma_imp_idx.
				temaPTR_rus = tema_verbos_imperativo_imperat;
				esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
				russiantext.Text = string.Format ("");
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=IMPER;
				break;						
			case 11:	
				temaPTR_esp = tema_limpiar_esp;
				temaPTR_rus = tema_limpiar_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 12:	
				temaPTR_esp = tema_interior_esp;
				temaPTR_rus = tema_interior_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;	
			case 13:	
				temaPTR_esp = tema_ropa_esp;
				temaPTR_rus = tema_ropa_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 14:	
				temaPTR_esp = tema_profecciones_esp;
				temaPTR_rus = tema_profecciones_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 15:	
				temaPTR_esp = tema_cocina_esp;
				temaPTR_rus = tema_cocina_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;	
			case 16:	
				temaPTR_esp = tema_enfermo_esp;
				temaPTR_rus = tema_enfermo_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;	
			case 17:	
				temaPTR_esp = tema_tren_esp;
				temaPTR_rus = tema_tren_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;
			case 18:	
				temaPTR_esp = tema_character_esp;
				temaPTR_rus = tema_character_rus;
				if (esprus_index==0) 
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				else 
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
				russiantext.Text = string.Format ("");
				esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
				right_edge = temaPTR_esp.Length;
				PERSONAL_FLAG=0;
				PERS_SUPPORTED=PERSONAL;
				break;			
			case 19:
				// The personal list is read in the layout fixed by its first saved entry. Topic 19
				// reads it one-per-word unless PERS_FIXED is VERBOS or IMPER, in which case it
				// jumps straight to topic 20 or 21, so the list is read with the matching mult.
				if ((PERS_FIXED!=IMPER)&&(PERS_FIXED!=VERBOS)){
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					if (esprus_index==0) 
						spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					else 
						spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					}
				else
					if (PERS_FIXED!=IMPER){
					// The jump also sets tema_idx and mult from the target topic, because mult was
					// taken from topic 19 above. The closing increment and the handlers then
					// behave as if topic 20 had been chosen.
					tema_idx=20;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					}	
				else
					if (PERS_FIXED!=VERBOS){
					tema_idx=21;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					}	
				break;					
			case 20:
				// Topic 20 keeps the list in six-form mode only when PERS_FIXED is VERBOS or still
				// 0. An IMPER list jumps on to 21, and a PERSONAL list, already loaded at 19, is
				// skipped by going back to topic 0.
				if ((PERS_FIXED!=IMPER)&&(PERS_FIXED!=PERSONAL)){
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					}
				else
					if (PERS_FIXED!=PERSONAL){
					tema_idx=21;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					}
				else{
					// Landing on topic 0 repeats case 0, and the increment after the switch then
					// points tema_idx at topic 1.
					tema_idx=0;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_comida_esp;
					temaPTR_rus = tema_comida_rus;
					if (esprus_index==0) 
						spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					else 
						spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
					right_edge = temaPTR_esp.Length;
					PERSONAL_FLAG=0;
					PERS_SUPPORTED=PERSONAL;
					}
				break;
			case 21:
				// Topic 21 keeps the list only for IMPER or an unfixed kind. A VERBOS or PERSONAL
				// list was already loaded at 20 or 19, so the cycle wraps to topic 0 instead.
				if ((PERS_FIXED!=VERBOS)&&(PERS_FIXED!=PERSONAL)){
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					}
				else{
					tema_idx=0;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_comida_esp;
					temaPTR_rus = tema_comida_rus;
					if (esprus_index==0) 
						spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					else 
						spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
					right_edge = temaPTR_esp.Length;
					PERSONAL_FLAG=0;
					PERS_SUPPORTED=PERSONAL;
					}
				break;	
			}
				
		
			
			// tema_idx ends one past the topic just loaded, including after the jumps above, so
			// the next click moves on.
			tema_idx++;			
			if (tema_idx >= tema.Length)
				tema_idx = 0;
			left_edge = 0;
			l_edge_button.Text = string.Format ("{0}", left_edge);
			// An empty personal list has right_edge 0, and the label then shows 0 instead of -1.
			r_edge_button.Text = string.Format ("{0}", right_edge>0?right_edge - 1:0);
			counttext.Text = string.Format ("{0}", tema01_index);
		};

		// In one-per-word mode this only flips which array gives the prompt; the words on screen
		// stay until the next move. In form mode it labels the button with the current form's
		// name, shows that form in russiantext, then advances forma_idx (or forma_imp_idx) through
		// 0..mult-1.
		esprus_button.Click+= delegate {
			tab1.Text = string.Format ("");
			tab2.Text = string.Format ("");
			tab3.Text = string.Format ("");
			tab4.Text = string.Format ("");
			tab5.Text = string.Format ("");
			tab6.Text = string.Format ("");
			tab7.Text = string.Format ("");
			tab8.Text = string.Format ("");
			tab9.Text = string.Format ("");
			tab10.Text = string.Format ("");
			if (mult==1){
			esprus_index = 1 - esprus_index;
			esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
			}
			else
				if (mult==6){
					esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
					// The forms of verb n sit in a block of mult entries starting at mult*n, since
					// mult*(n+1)-mult equals mult*n. With mult 6 and tema01_index 3 the block is
					// 18..23, and forma_idx 2 reads entry 20.
					russiantext.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+forma_idx]);
					forma_idx++;
					if(forma_idx>=mult)
					forma_idx=0;
					// esprus_index is forced to 0, so a one-per-word topic loaded afterwards shows
					// temaPTR_esp first.
					esprus_index=0;
					}
				else
					if (mult==10){
						 esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
						 // Same block layout with ten entries per verb: tema01_index 2 and
						 // forma_imp_idx 4 read entry 24.
						 russiantext.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+forma_imp_idx]);
						 forma_imp_idx++;
						 if (forma_imp_idx>=mult)
						 	forma_imp_idx=0;
						 esprus_index=0;
						}

			};
		
		// Fills the table with the whole block of the current verb at once. Forms go down the
		// odd-numbered tabs first, then the even-numbered ones: with mult 6, tab1, tab3 and tab5
		// get forms 0, 1 and 2, while tab2, tab4 and tab6 get 3, 4 and 5. In one-per-word topics
		// the tabs are left as they are.
		tab_button.Click+= delegate{
		if (mult==6){
					 tab1.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult]);
					 tab2.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+3]);
					 tab3.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+1]);
					 tab4.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+4]);
					 tab5.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+2]);
					 tab6.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+5]);
					}
				else
					if (mult==10){					
						 // With mult 10, odd tabs take forms 0..4 and even tabs take 5..9. For
						 // verb 1, tab1 and tab2 show entries 10 and 15.
						 tab1.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult]);
						 tab2.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+5]);
						 tab3.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+1]);
						 tab4.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+6]);
						 tab5.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+2]);
						 tab6.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+7]);
						 tab7.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+3]);
						 tab8.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+8]);
						 tab9.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+4]);
						 tab10.Text = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+9]);
						}			
			};
		
		// direction records the last move: 0 for none yet, 1 for back, 2 for forward. After a move
		// that revealed a translation, tema01_index has already stepped past the shown word, so
		// the edge is corrected by one from the index; where that step wrapped, the shown word is
		// at the other end of the range.
		l_edge_button.Click+= delegate {
			// Each press toggles left_on. Switching on clips the range at the word on screen, and
			// switching off reopens it from 0 rather than restoring an earlier edge. With
			// direction 0, switching on leaves left_edge unchanged.
			if (mult==1){
				left_on = 1 - left_on;
				if (left_on==1){
					switch (direction){
					case 1:  {
						// In 0..9, a back reveal of word 4 leaves tema01_index at 3, so left_edge
						// becomes 4. If word 0 was revealed, the index wrapped to 9 and left_edge
						// stays.
						if (tema01_translate==0)
							left_edge = tema01_index+1<right_edge?tema01_index+1:left_edge;
						else
							left_edge = tema01_index;
						break;
						}
					case 2:	 {
						// A forward reveal of word 4 leaves the index at 5, giving left_edge 4. If
						// word 9 was revealed, the index wrapped to left_edge and left_edge
						// becomes right_edge - 1.
						if (tema01_translate==0)
							left_edge = tema01_index>left_edge?tema01_index-1:right_edge-1;
						else
							left_edge = tema01_index;
						break;
						}
					}
				}
				else
					left_edge=0;
				l_edge_button.Text = string.Format ("{0}", left_edge);
				// counttext is refreshed only while a word waits to be revealed, matching the next
				// and previous handlers.
				if (tema01_translate==1)
					counttext.Text = string.Format ("{0}", tema01_index);
			}
			else{
				// In form mode no reveal step moves the index past the shown verb, so the edge is
				// taken from tema01_index directly.
				left_on = 1 - left_on;
				if (left_on==1){
					left_edge=tema01_index;
				}
				else left_edge=0;
				l_edge_button.Text = string.Format ("{0}", left_edge);
				counttext.Text = string.Format ("{0}", tema01_index);
			}	
			};
		
		r_edge_button.Click+= delegate {
			// right_edge stays exclusive and is set one past the shown word. Switching off
			// restores the full length, which is personalPTR for the personal list.
			if (mult==1){
				right_on = 1 - right_on;
				if (right_on==1){
					switch (direction){
					case 1:  {
						// A back reveal of word 4 leaves the index at 3, so right_edge becomes 5.
						// After a back reveal of the first word the index wrapped, and the range
						// shrinks to the single word at left_edge.
						if (tema01_translate==0)
							right_edge = tema01_index+1<right_edge?tema01_index+2:left_edge+1;
						else
							right_edge = tema01_index+1;
						break;
						}
					case 2:	 {
						// A forward reveal of word 4 leaves the index at 5, which becomes
						// right_edge. If word right_edge - 1 was revealed, the index wrapped and
						// right_edge is kept.
						if (tema01_translate==0)
							right_edge = tema01_index>left_edge?tema01_index:right_edge;
						else
							right_edge = tema01_index+1;
						break;
						}
					}
				}
				else 
					if (PERSONAL_FLAG==0)
				 		right_edge = temaPTR_esp.Length;
					else
						right_edge=personalPTR;
				r_edge_button.Text = string.Format ("{0}", right_edge - 1);
				if (tema01_translate==1)
					counttext.Text = string.Format ("{0}",tema01_index);
		
			}
			else{
				right_on = 1 - right_on;
				if (right_on==1){
					// tema01_index + 1 keeps the shown verb inside the exclusive range.
					right_edge=tema01_index+1;
				}
				else if (PERSONAL_FLAG==0)
				 			right_edge = temaPTR_esp.Length;	
					else
						right_edge=personalPTR;
				r_edge_button.Text = string.Format ("{0}", right_edge - 1);
				counttext.Text = string.Format ("{0}", tema01_index);
			
			}
			};
		
		// Moves forward. In one-per-word mode it alternates between two steps tracked by
		// tema01_translate. When the flag is 1, the word at tema01_index is on screen unrevealed,
		// and the press shows its partner and advances the index. When it is 0, the press shows
		// the word at tema01_index with russiantext blank.
		next_button.Click+= delegate {
			// Any move starts the form cycle of the new entry at form 0.
			forma_idx = 0;
			forma_imp_idx = 0;
			tab1.Text = string.Format ("");
			tab2.Text = string.Format ("");
			tab3.Text = string.Format ("");
			tab4.Text = string.Format ("");
			tab5.Text = string.Format ("");
			tab6.Text = string.Format ("");
			tab7.Text = string.Format ("");
			tab8.Text = string.Format ("");
			tab9.Text = string.Format ("");
			tab10.Text = string.Format ("");
			if (mult==1){
				// direction matters only when turning around. Coming from previous, the index is
				// re-based from where the backward handler left it, so the word shown next is the
				// one after the word on screen, unrevealed.
				switch (direction){
				case 2: break;
				case 0:  direction = 2; break;
				case 1:  {
					direction = 2;
					if (tema01_translate==1){
						// A word was waiting at tema01_index, so the handler skips to the one
						// after it and shows that word unrevealed. In 0..9 with word 4 waiting,
						// this shows word 5.
						tema01_index = tema01_index+1; 
						tema01_translate = 0;
						}
					else
						if (tema01_index==right_edge-1) tema01_index=left_edge+1;
						else tema01_index = tema01_index+2;
					// tema01_translate is 0 on both paths here, so an index past the end wraps to
					// left_edge.
					if (tema01_index >= right_edge)
						tema01_index = left_edge+tema01_translate;
					break;
					}
				}
			}
			
			
			// The pre-check pulls the index back inside the range when right_edge was moved below
			// it.
			if ((esprus_index==0)&&(mult==1)){
				if (tema01_index>=right_edge) tema01_index=left_edge;
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				// The post-increment tests the old value. A 1 means the word was waiting, so its
				// partner is shown, the index moves on and the flag goes back to 0; a 0 becomes 1
				// and the word stays unrevealed.
				if (tema01_translate++==1 ) { 
					tema01_translate = 0;
					russiantext.Text = string.Format (temaPTR_rus[tema01_index++]);
				}
				else
					russiantext.Text = string.Format ("");
				// Wrapping after the reveal lets the last word of the range lead back to
				// left_edge.
				if (tema01_index >= right_edge)
					tema01_index=left_edge;
				// After a reveal the count keeps the shown word's index rather than the index
				// already advanced to.
				if (tema01_translate == 1 )
					counttext.Text = string.Format ("{0}", tema01_index);
			} 
			else
				if (mult==1){
					if (tema01_index>=right_edge) tema01_index=left_edge;
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);
					if (tema01_translate++==1 ) { 
						tema01_translate = 0;
						russiantext.Text = string.Format (temaPTR_esp[tema01_index++]);
					}
					else
						russiantext.Text = string.Format ("");
					if (tema01_index >= right_edge)
						tema01_index=left_edge;
					if (tema01_translate == 1 )
						counttext.Text = string.Format ("{0}", tema01_index);
			
				}
				else{
					// Form mode has no reveal step. Each press moves one verb, wraps within the
					// range, blanks the form and resets the label to form 0.
					if (mult==6){
					forma_idx=0;
					tema01_index++;
					if(tema01_index>=right_edge)
						tema01_index=left_edge;					
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
					counttext.Text = string.Format ("{0}", tema01_index);
					}
				else
					if (mult==10){
					forma_imp_idx=0;
					tema01_index++;
					if(tema01_index>=right_edge)
						tema01_index=left_edge;					
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
					counttext.Text = string.Format ("{0}", tema01_index);
					}
				}
			
		};
		
		// Mirrors the next handler: a reveal moves the index down by one, and wrapping goes from
		// left_edge to right_edge - 1.
		prev_button.Click+= delegate {
			forma_idx = 0;
			forma_imp_idx = 0;
			tab1.Text = string.Format ("");
			tab2.Text = string.Format ("");
			tab3.Text = string.Format ("");
			tab4.Text = string.Format ("");
			tab5.Text = string.Format ("");
			tab6.Text = string.Format ("");
			tab7.Text = string.Format ("");
			tab8.Text = string.Format ("");
			tab9.Text = string.Format ("");
			tab10.Text = string.Format ("");
			if (mult==1){
				switch (direction){
				case 0:  direction = 1; break;
				case 2:  {
					direction = 1;
					// Turning around from forward: a waiting word at tema01_index gives way to the
					// one before it. After a forward reveal the shown word is tema01_index - 1, so
					// the one before it is tema01_index - 2; a forward reveal of word 4 leaves 5,
					// and this lands on 3. If the index had wrapped to left_edge, the shown word
					// was right_edge - 1, and this picks right_edge - 2.
					if (tema01_translate==1) {
						tema01_index = tema01_index-1; 
						tema01_translate = 0;}
					else
						if (tema01_index==left_edge) tema01_index=right_edge-2;
						else tema01_index = tema01_index-2;
					// tema01_translate is 0 here, so an index below the range wraps to right_edge
					// - 1.
					if (tema01_index < left_edge)
							tema01_index = right_edge-1-tema01_translate;
					break;
					}
				}
			}
			
			if ((esprus_index==0)&&(mult==1)){
				// The pre-check handles a range whose left_edge was raised above the index. With
				// direction 0 after a topic load, the first press reveals word 0 and the index
				// then wraps to right_edge - 1.
				if (tema01_index<left_edge) tema01_index=right_edge-1;
				spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
				if (tema01_translate++==1) { 
					tema01_translate = 0;
					// After the reveal the index steps down, and the wrap below sends left_edge -
					// 1 to right_edge - 1.
					russiantext.Text = string.Format (temaPTR_rus[tema01_index--]);
				}
				else
					russiantext.Text = string.Format ("");
				if (tema01_index < left_edge)
					tema01_index=right_edge-1;
				if (tema01_translate == 1 )
					counttext.Text = string.Format ("{0}", tema01_index);
			}
			else
				if (mult==1){
					if (tema01_index<left_edge) tema01_index=right_edge-1;
					spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);
					if (tema01_translate++==1) { 
						tema01_translate = 0;
						russiantext.Text = string.Format (temaPTR_esp[tema01_index--]);
					}
					else
						russiantext.Text = string.Format ("");
					if (tema01_index < left_edge)
						tema01_index=right_edge-1;
					if (tema01_translate == 1 )
						counttext.Text = string.Format ("{0}", tema01_index);
				}
				else{
					// Form mode backward: one verb per press, wrapping to right_edge - 1 below
					// left_edge, with the form cycle restarted.
					if (mult==6){
					forma_idx=0;
					tema01_index--;
					if(tema01_index<left_edge)
						tema01_index=right_edge-1;					
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
					counttext.Text = string.Format ("{0}", tema01_index);
					}
				else
					if (mult==10){
					forma_imp_idx=0;
					tema01_index--;
					if(tema01_index<left_edge)
						tema01_index=right_edge-1;					
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
					counttext.Text = string.Format ("{0}", tema01_index);
					}
				}
			
			
		};		
		
		// Saves the entry on screen to the personal list. The first save fixes PERS_FIXED to the
		// kind the current topic supports, and later saves succeed only from topics of that same
		// kind, so tema_PERSONAL_rus keeps one layout. On the personal list itself PERS_SUPPORTED
		// is 0, so nothing is saved from it.
		personal_add_button.Click+= delegate {
			int i=0;			
			if (PERS_FIXED==0){
				PERS_FIXED=PERS_SUPPORTED;
				}			
			if ((PERS_SUPPORTED==PERS_FIXED)&&(PERS_FIXED!=0)){
				switch(PERS_SUPPORTED){
				case PERSONAL:
					// After a reveal the index has already moved past the shown word: one on after a
					// forward move, one back after a backward move, and to the other end of the range
					// where that step wrapped. Before any move the word at 0 is saved.
					if (tema01_translate==1){ 					
					tema_PERSONAL_esp[personalPTR] = string.Format (temaPTR_esp[tema01_index]);
					tema_PERSONAL_rus[personalPTR] = string.Format (temaPTR_rus[tema01_index]);
					}
					else{
						
						if (direction==2){
							tema_PERSONAL_esp[personalPTR] = string.Format (temaPTR_esp[tema01_index>left_edge?tema01_index-1:right_edge-1]);
							tema_PERSONAL_rus[personalPTR] = string.Format (temaPTR_rus[tema01_index>left_edge?tema01_index-1:right_edge-1]);}
						else if (direction==1){
							tema_PERSONAL_esp[personalPTR] = string.Format (temaPTR_esp[tema01_index+1<right_edge?tema01_index+1:left_edge]);
							tema_PERSONAL_rus[personalPTR] = string.Format (temaPTR_rus[tema01_index+1<right_edge?tema01_index+1:left_edge]);}
						else{
							tema_PERSONAL_esp[personalPTR] = string.Format (temaPTR_esp[tema01_index]);
							tema_PERSONAL_rus[personalPTR] = string.Format (temaPTR_rus[tema01_index]);}
					}
					break;
					
				case VERBOS:										
					
						
					// The infinitive goes at personalPTR, and its forms go into block personalPTR
					// of size mult. With mult 6, saving verb 3 as entry 2 copies entries 18..23
					// into 12..17.
					tema_PERSONAL_esp[personalPTR] = string.Format (temaPTR_esp[tema01_index]);
					for (i=0;i<6;i++)
						
						tema_PERSONAL_rus[mult*(personalPTR+1)-mult+i] = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+i]);
						
					break; 
						
				case IMPER:
						   
					// Ten forms per entry: with mult 10, saving verb 1 as entry 0 copies entries
					// 10..19 into 0..9.
					tema_PERSONAL_esp[personalPTR] = string.Format (temaPTR_esp[tema01_index]);
					for (i=0;i<10;i++)
						
						tema_PERSONAL_rus[mult*(personalPTR+1)-mult+i] = string.Format (temaPTR_rus[mult*(tema01_index+1)-mult+i]);
						
							break;				
				}
					// personalPTR counts the saved entries and is the next free slot. right_edge
					// takes its value when the list is loaded.
					personalPTR++;
			}
					
		};
		
		// Loads the personal list in the mode matching PERS_FIXED and resets navigation as the
		// topic button does. tema_idx is set to that list's topic number, so mult and the topic
		// label match it. With no saved kind yet, only the navigation state and the labels are
		// reset.
		personal_go_button.Click+= delegate {
			tema01_index =0;
			tema01_translate=1;
			forma_idx = 0;
			forma_imp_idx = 0;
			direction = 0;
			left_on=0;
			right_on=0;
			switch(PERS_FIXED){
				case PERSONAL:
					tema_idx=19;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					if (esprus_index==0) 
						spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);
					else 
						spanishtext.Text = string.Format (temaPTR_rus[tema01_index]);	
					russiantext.Text = string.Format ("");
					esprus_button.Text = string.Format ("{0}", esprus[esprus_index]);
					// The range covers exactly the saved entries, 0..personalPTR-1.
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					break;
				case VERBOS:
					tema_idx=20;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_txt[forma_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					break;
				case IMPER:
					tema_idx=21;
					tema_button.Text = string.Format (tema [tema_idx]);
					mult = multiplier[tema_idx];
					temaPTR_esp = tema_PERSONAL_esp;
					temaPTR_rus = tema_PERSONAL_rus;
					esprus_button.Text = string.Format ("{0}", forma_imperativo_txt[forma_imp_idx]);
					spanishtext.Text = string.Format (temaPTR_esp[tema01_index]);	
					russiantext.Text = string.Format ("");
					right_edge = personalPTR;
					PERSONAL_FLAG=1;
					PERS_SUPPORTED=0;
					break;
				}
				
				
			
				
			// The increment follows the same rule as the topic button: tema_idx points at the
			// topic after the one now shown. With no topic loaded it already does.
			if (PERS_FIXED!=0) tema_idx++;			
			if (tema_idx >= tema.Length)
				tema_idx = 0;
			left_edge = 0;
			l_edge_button.Text = string.Format ("{0}", left_edge);
			// An empty list gives right_edge 0, and the label then shows 0.
			r_edge_button.Text = string.Format ("{0}", right_edge>0?right_edge - 1:0);
			counttext.Text = string.Format ("{0}", tema01_index);
		};		
		}

    }
}
