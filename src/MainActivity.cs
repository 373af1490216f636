/*
 * Holds the data for the app's launcher activity, which Android starts in fixed portrait
 * orientation. Its fields hold paired Spanish and Russian vocabulary tables, flattened verb
 * conjugation tables, topic names with a per-topic multiplier, and integer state that starts at
 * zero or one. Vocabulary is stored as parallel arrays, so entry i of a Spanish table pairs with
 * entry i of its Russian table. Conjugated forms follow the verb order of the infinitive lists,
 * with six forms per verb for each tense and ten per verb for the imperative.
 */
using Android.App; 
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime; 
using Android.Views;
using Android.Widget; 
using Android.Graphics;
using System.Linq;

namespace Lex {
	[Activity (Label = "Lex", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait, Icon = "@drawable/icon")]

	public partial class MainActivity : Activity {
		int left_edge = 440;
		int right_edge = 90;
		int left_on = 0;
		int right_on = 0;
		
		int esprus_index = 0;
		int tema_idx = 0;
		int forma_idx = 0;
		int forma_imp_idx = 0;
		int direction = 0;
		
		
		int personalPTR = 0;
		int PERSONAL_FLAG = 0;
		int PERS_FIXED = 0;
		int tema01_index = 0;
		int tema01_translate = 0;
		
		/// <summary>
		/// Starts at 1, the same value as multiplier[0] for the first topic, "comida".
		/// </summary>
		int mult = 1;
		/// <summary>
		/// The three mode constants have the distinct values 1, 2 and 3, so a single int can hold
		/// one of them.
		/// </summary>
		const int PERSONAL = 1;
		const int VERBOS = 2;
		const int IMPER = 3;
		/// <summary>
		/// Starts equal to PERSONAL, so its value is 1 until something reassigns it.
		/// </summary>
		int PERS_SUPPORTED = PERSONAL;
		/// <summary>
		/// These two arrays have no initializer, so they stay null until they are assigned.
		/// </summary>
		string[] temaPTR_esp;
		string[] temaPTR_rus;
		
		/// <summary>
		/// Has 22 topic names. A topic's position here is the index used to read its entry in
		/// multiplier.
		/// </summary>
		string[] tema = {"comida", "piso", "verbos", "cuerpo", "calendario", "presente", "indefinido", "condicional", "imperfecto", "futuro", "imperativo",
			"limpiar", "interior", "ropa", "profesiones", "cocina", "enfermo", "tren", "carácter", "mis palabras", "mis verbos", "mis imperativos"};
		/// <summary>
		/// Parallel to tema, with 22 entries. A value of 1 marks a topic with one entry per word. A
		/// value of 6 matches the six person labels in forma_txt and the six-forms-per-verb tense
		/// tables. A value of 10 matches the ten labels in forma_imperativo_txt and the imperative
		/// table. For example, tema[10] "imperativo" has multiplier[10] = 10, and tema[20] "mis
		/// verbos" has multiplier[20] = 6.
		/// </summary>
		int[] multiplier = {1, 1, 1, 1, 1, 6, 6, 6, 6, 6, 10, 1, 1, 1, 1, 1, 1, 1, 1, 1, 6, 10};
		/// <summary>
		/// Has two direction labels. Index 0 is Spanish to Russian and index 1 is Russian to
		/// Spanish, so any index into this array must be 0 or 1.
		/// </summary>
		string[] esprus = {"español → русский", "русский → español"};
		/// <summary>
		/// Has six person labels. Label f names column f of each verb's six-form block in the
		/// presente, indefinido, condicional, imperfecto and futuro tables.
		/// </summary>
		string[] forma_txt = {"yo", "tú", "él", "nosotros", "vosotros", "ellos"};
		/// <summary>
		/// Has ten imperative labels: five affirmative forms followed by the same five persons
		/// negated. Label f names column f of each verb's ten-form block in the imperative table.
		/// </summary>
		string[] forma_imperativo_txt = {"tú", "usted", "nosotros", "vosotros", "ustedes", "no tú", "no usted", "no nosotros", "no vosotros", "no ustedes"};
		
		/// <summary>
		/// Each topic has a Spanish array and a Russian array of ten entries each. Both must keep
		/// the same length and order, or a word will pair with the wrong translation.
		/// </summary>
		string[] tema_comida_esp = {"el pan", "la leche", "el queso", "la carne", "el pescado", "el huevo", "la manzana", "el arroz", "la sopa", "el azúcar"};
		string[] tema_comida_rus = {"хлеб", "молоко", "сыр", "мясо", "рыба", "яйцо", "яблоко", "рис", "суп", "сахар"};
		string[] tema_piso_esp = {"el dormitorio", "el salón", "el baño", "la puerta", "la ventana", "el balcón", "la pared", "el suelo", "el techo", "la escalera"};
		string[] tema_piso_rus = {"спальня", "гостиная", "ванная", "дверь", "окно", "балкон", "стена", "пол", "потолок", "лестница"};
		string[] tema_cuerpo_esp = {"la cabeza", "el brazo", "la pierna", "el ojo", "la nariz", "la boca", "la oreja", "el pelo", "el corazón", "la espalda"};
		string[] tema_cuerpo_rus = {"голова", "рука", "нога", "глаз", "нос", "рот", "ухо", "волосы", "сердце", "спина"};
		string[] tema_calendario_esp = {"el lunes", "el martes", "el miércoles", "el jueves", "el viernes", "el sábado", "el domingo", "la semana", "el mes", "el año"};
		string[] tema_calendario_rus = {"понедельник", "вторник", "среда", "четверг", "пятница", "суббота", "воскресенье", "неделя", "месяц", "год"};
		string[] tema_limpiar_esp = {"la escoba", "la fregona", "el cubo", "el trapo", "el jabón", "la aspiradora", "el polvo", "la basura", "el detergente", "la esponja"};
		string[] tema_limpiar_rus = {"метла", "швабра", "ведро", "тряпка", "мыло", "пылесос", "пыль", "мусор", "моющее средство", "губка"};
		string[] tema_interior_esp = {"la mesa", "la silla", "la cama", "el sofá", "el armario", "la lámpara", "la alfombra", "el espejo", "la estantería", "la cortina"};
		string[] tema_interior_rus = {"стол", "стул", "кровать", "диван", "шкаф", "лампа", "ковёр", "зеркало", "полка", "штора"};
		string[] tema_ropa_esp = {"la camisa", "los pantalones", "la falda", "el vestido", "la chaqueta", "el abrigo", "los zapatos", "el sombrero", "los calcetines", "la bufanda"};
		string[] tema_ropa_rus = {"рубашка", "брюки", "юбка", "платье", "куртка", "пальто", "туфли", "шляпа", "носки", "шарф"};
		string[] tema_profecciones_esp = {"el médico", "el profesor", "el ingeniero", "el abogado", "el cocinero", "el camarero", "el conductor", "la enfermera", "el policía", "el bombero"};
		string[] tema_profecciones_rus = {"врач", "учитель", "инженер", "адвокат", "повар", "официант", "водитель", "медсестра", "полицейский", "пожарный"};
		string[] tema_cocina_esp = {"la sartén", "la olla", "el cuchillo", "el tenedor", "la cuchara", "el plato", "el vaso", "la taza", "el horno", "la nevera"};
		string[] tema_cocina_rus = {"сковорода", "кастрюля", "нож", "вилка", "ложка", "тарелка", "стакан", "чашка", "духовка", "холодильник"};
		string[] tema_enfermo_esp = {"la fiebre", "el dolor", "la tos", "el resfriado", "la gripe", "la receta", "la pastilla", "el hospital", "la farmacia", "la herida"};
		string[] tema_enfermo_rus = {"жар", "боль", "кашель", "простуда", "грипп", "рецепт", "таблетка", "больница", "аптека", "рана"};
		string[] tema_tren_esp = {"la estación", "el andén", "el billete", "el vagón", "el asiento", "la taquilla", "el horario", "la llegada", "la salida", "el equipaje"};
		string[] tema_tren_rus = {"вокзал", "платформа", "билет", "вагон", "место", "касса", "расписание", "прибытие", "отправление", "багаж"};
		string[] tema_character_esp = {"amable", "alegre", "tímido", "perezoso", "trabajador", "honesto", "valiente", "tranquilo", "orgulloso", "generoso"};
		string[] tema_character_rus = {"любезный", "весёлый", "застенчивый", "ленивый", "трудолюбивый", "честный", "смелый", "спокойный", "гордый", "щедрый"};
		
		/// <summary>
		/// The order of these ten infinitives sets the verb index i used by every conjugation table
		/// below. The Russian array is aligned entry by entry.
		/// </summary>
		string[] tema_verbos_infinitivo_esp = {"hablar", "comer", "vivir", "ser", "estar", "tener", "hacer", "ir", "decir", "venir"};
		string[] tema_verbos_infinitivo_rus = {"говорить", "есть", "жить", "быть", "находиться", "иметь", "делать", "идти", "сказать", "приходить"};
		/// <summary>
		/// Holds ten verbs with six forms each, 60 entries in all. The form for verb i and person f
		/// is at i*6+f. For example, tener (i=5) with tú (f=1) gives 31, which is "tienes".
		/// </summary>
		string[] tema_verbos_presente_pres = {
			"hablo", "hablas", "habla", "hablamos", "habláis", "hablan",
			"como", "comes", "come", "comemos", "coméis", "comen",
			"vivo", "vives", "vive", "vivimos", "vivís", "viven",
			"soy", "eres", "es", "somos", "sois", "son",
			"estoy", "estás", "está", "estamos", "estáis", "están",
			"tengo", "tienes", "tiene", "tenemos", "tenéis", "tienen",
			"hago", "haces", "hace", "hacemos", "hacéis", "hacen",
			"voy", "vas", "va", "vamos", "vais", "van",
			"digo", "dices", "dice", "decimos", "decís", "dicen",
			"vengo", "vienes", "viene", "venimos", "venís", "vienen"};
		/// <summary>
		/// Follows the same i*6+f layout. The rows for ser (verb 3) and ir (verb 7) hold identical
		/// forms, so a form alone here does not identify which of the two verbs it came from.
		/// </summary>
		string[] tema_verbos_indefinido_ind = {
			"hablé", "hablaste", "habló", "hablamos", "hablasteis", "hablaron",
			"comí", "comiste", "comió", "comimos", "comisteis", "comieron",
			"viví", "viviste", "vivió", "vivimos", "vivisteis", "vivieron",
			"fui", "fuiste", "fue", "fuimos", "fuisteis", "fueron",
			"estuve", "estuviste", "estuvo", "estuvimos", "estuvisteis", "estuvieron",
			"tuve", "tuviste", "tuvo", "tuvimos", "tuvisteis", "tuvieron",
			"hice", "hiciste", "hizo", "hicimos", "hicisteis", "hicieron",
			"fui", "fuiste", "fue", "fuimos", "fuisteis", "fueron",
			"dije", "dijiste", "dijo", "dijimos", "dijisteis", "dijeron",
			"vine", "viniste", "vino", "vinimos", "vinisteis", "vinieron"};
		/// <summary>
		/// Uses the same i*6+f layout as the other tense tables. For example, decir (i=8) with
		/// nosotros (f=3) gives 51, which is "diríamos".
		/// </summary>
		string[] tema_verbos_condicional_con = {
			"hablaría", "hablarías", "hablaría", "hablaríamos", "hablaríais", "hablarían",
			"comería", "comerías", "comería", "comeríamos", "comeríais", "comerían",
			"viviría", "vivirías", "viviría", "viviríamos", "viviríais", "vivirían",
			"sería", "serías", "sería", "seríamos", "seríais", "serían",
			"estaría", "estarías", "estaría", "estaríamos", "estaríais", "estarían",
			"tendría", "tendrías", "tendría", "tendríamos", "tendríais", "tendrían",
			"haría", "harías", "haría", "haríamos", "haríais", "harían",
			"iría", "irías", "iría", "iríamos", "iríais", "irían",
			"diría", "dirías", "diría", "diríamos", "diríais", "dirían",
			"vendría", "vendrías", "vendría", "vendríamos", "vendríais", "vendrían"};
		/// <summary>
		/// Uses the same i*6+f layout. For example, ser (i=3) with yo (f=0) gives 18, which is
		/// "era".
		/// </summary>
		string[] tema_verbos_imperfect_imp = {
			"hablaba", "hablabas", "hablaba", "hablábamos", "hablabais", "hablaban",
			"comía", "comías", "comía", "comíamos", "comíais", "comían",
			"vivía", "vivías", "vivía", "vivíamos", "vivíais", "vivían",
			"era", "eras", "era", "éramos", "erais", "eran",
			"estaba", "estabas", "estaba", "estábamos", "estabais", "estaban",
			"tenía", "tenías", "tenía", "teníamos", "teníais", "tenían",
			"hacía", "hacías", "hacía", "hacíamos", "hacíais", "hacían",
			"iba", "ibas", "iba", "íbamos", "ibais", "iban",
			"decía", "decías", "decía", "decíamos", "decíais", "decían",
			"venía", "venías", "venía", "veníamos", "veníais", "venían"};
		/// <summary>
		/// Uses the same i*6+f layout. For example, venir (i=9) with ellos (f=5) gives 59, which is
		/// "vendrán".
		/// </summary>
		string[] tema_verbos_futuro_ind = {
			"hablaré", "hablarás", "hablará", "hablaremos", "hablaréis", "hablarán",
			"comeré", "comerás", "comerá", "comeremos", "comeréis", "comerán",
			"viviré", "vivirás", "vivirá", "viviremos", "viviréis", "vivirán",
			"seré", "serás", "será", "seremos", "seréis", "serán",
			"estaré", "estarás", "estará", "estaremos", "estaréis", "estarán",
			"tendré", "tendrás", "tendrá", "tendremos", "tendréis", "tendrán",
			"haré", "harás", "hará", "haremos", "haréis", "harán",
			"iré", "irás", "irá", "iremos", "iréis", "irán",
			"diré", "dirás", "dirá", "diremos", "diréis", "dirán",
			"vendré", "vendrás", "vendrá", "vendremos", "vendréis", "vendrán"};
		/// <summary>
		/// Holds ten verbs with ten forms each, 100 entries in all. The form for verb i and
		/// imperative label f is at i*10+f. For example, ir (i=7) with "no vosotros" (f=8) gives
		/// 78, which is "no vayáis".
		/// </summary>
		string[] tema_verbos_imperativo_imperat = {
			"habla", "hable", "hablemos", "hablad", "hablen", "no hables", "no hable", "no hablemos", "no habléis", "no hablen",
			"come", "coma", "comamos", "comed", "coman", "no comas", "no coma", "no comamos", "no comáis", "no coman",
			"vive", "viva", "vivamos", "vivid", "vivan", "no vivas", "no viva", "no vivamos", "no viváis", "no vivan",
			"sé", "sea", "seamos", "sed", "sean", "no seas", "no sea", "no seamos", "no seáis", "no sean",
			"está", "esté", "estemos", "estad", "estén", "no estés", "no esté", "no estemos", "no estéis", "no estén",
			"ten", "tenga", "tengamos", "tened", "tengan", "no tengas", "no tenga", "no tengamos", "no tengáis", "no tengan",
			"haz", "haga", "hagamos", "haced", "hagan", "no hagas", "no haga", "no hagamos", "no hagáis", "no hagan",
			"ve", "vaya", "vamos", "id", "vayan", "no vayas", "no vaya", "no vayamos", "no vayáis", "no vayan",
			"di", "diga", "digamos", "decid", "digan", "no digas", "no diga", "no digamos", "no digáis", "no digan",
			"ven", "venga", "vengamos", "venid", "vengan", "no vengas", "no venga", "no vengamos", "no vengáis", "no vengan"};
		
		/// <summary>
		/// Both arrays start with every slot set to an empty string rather than null. The Spanish
		/// array has 100 slots and the Russian array has 1000, so an unfilled slot reads as "".
		/// </summary>
		string[] tema_PERSONAL_esp = Enumerable.Repeat ("", 100).ToArray ();
		string[] tema_PERSONAL_rus = Enumerable.Repeat ("", 1000).ToArray ();
		}
}
