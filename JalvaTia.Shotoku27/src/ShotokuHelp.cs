/*
 * Holds a flat set of named integer constants: HP_TABLE_ values first, then a smaller group of
 * menu, print, MYNUM and GENKA values. Nothing is computed here; callers read the values through
 * the class name, and because they are const each value is written into the calling code when it
 * is compiled.
 */
namespace JalvaTia.Shotoku27
{
	/// <summary>
	/// Has only const members and no instance state, and is internal, so these names are visible
	/// only inside this assembly.
	/// </summary>
	internal class ShotokuHelp
	{
		/// <summary>
		/// HP_TABLE_ values mostly rise from 169, but declaration order is not value order, so find
		/// a value by searching for it rather than by its position in the list.
		/// </summary>
		public const int HP_TABLE_KKIHON = 169;
		public const int HP_TABLE_KZKIHO = 173;
		public const int HP_TABLE_KZDAIS = 175;
		public const int HP_TABLE_KZTMP1 = 177;
		public const int HP_TABLE_KZTMP2 = 185;
		/// <summary>
		/// KOA011 to KOA013 all equal 193, so code that maps a value back to a name cannot tell
		/// these three apart.
		/// </summary>
		public const int HP_TABLE_KOA011 = 193;
		public const int HP_TABLE_KOA012 = 193;
		public const int HP_TABLE_KOA013 = 193;
		/// <summary>
		/// KOA021 to KOA025 likewise share one value, 207.
		/// </summary>
		public const int HP_TABLE_KOA021 = 207;
		public const int HP_TABLE_KOA022 = 207;
		public const int HP_TABLE_KOA023 = 207;
		public const int HP_TABLE_KOA024 = 207;
		public const int HP_TABLE_KOA025 = 207;
		public const int HP_TABLE_KOA026 = 223;
		public const int HP_TABLE_KOA027 = 233;
		public const int HP_TABLE_KOA028 = 237;
		public const int HP_TABLE_KOA128 = 241;
		public const int HP_TABLE_KOA029 = 245;
		/// <summary>
		/// KOA080 is 229, lower than KOA029's 245 just above it, an example of the list not being
		/// sorted by value.
		/// </summary>
		public const int HP_TABLE_KOA080 = 229;
		public const int HP_TABLE_KOA211 = 251;
		public const int HP_TABLE_KOA212 = 255;
		public const int HP_TABLE_KOA213 = 259;
		public const int HP_TABLE_KOA214 = 263;
		public const int HP_TABLE_KOA241 = 267;
		public const int HP_TABLE_KOA242 = 269;
		public const int HP_TABLE_KOA243 = 273;
		public const int HP_TABLE_KOA244 = 277;
		public const int HP_TABLE_KOA221 = 281;
		public const int HP_TABLE_KOA222 = 283;
		public const int HP_TABLE_KOA223 = 287;
		public const int HP_TABLE_KOA224 = 289;
		public const int HP_TABLE_KOA111 = 291;
		public const int HP_TABLE_KOA112 = 295;
		public const int HP_TABLE_KOA121 = 299;
		public const int HP_TABLE_KOA122 = 303;
		public const int HP_TABLE_KOA131 = 307;
		public const int HP_TABLE_KOA132 = 311;
		public const int HP_TABLE_KOB060 = 315;
		public const int HP_TABLE_KOB560 = 317;
		public const int HP_TABLE_KOB010 = 319;
		public const int HP_TABLE_KOB131 = 323;
		public const int HP_TABLE_KOB133 = 329;
		public const int HP_TABLE_KOB132 = 331;
		public const int HP_TABLE_KOB240 = 333;
		public const int HP_TABLE_KOB200 = 337;
		public const int HP_TABLE_KOB920 = 339;
		public const int HP_TABLE_KOB930 = 341;
		/// <summary>
		/// KOB071 to KOB073 take 367, 369 and 371, all above the 343 of KOB100, which is declared
		/// after them.
		/// </summary>
		public const int HP_TABLE_KOB071 = 367;
		public const int HP_TABLE_KOB072 = 369;
		public const int HP_TABLE_KOB073 = 371;
		public const int HP_TABLE_KOB100 = 343;
		/// <summary>
		/// KOC081, KOC082 and KOA090 use 345, 349 and 353, the same three values as KOC111, KOC112
		/// and KOA070 below.
		/// </summary>
		public const int HP_TABLE_KOC081 = 345;
		public const int HP_TABLE_KOC082 = 349;
		public const int HP_TABLE_KOA090 = 353;
		public const int HP_TABLE_KOC111 = 345;
		public const int HP_TABLE_KOC112 = 349;
		public const int HP_TABLE_KOA070 = 353;
		public const int HP_TABLE_KOB550 = 357;
		public const int HP_TABLE_KOA050 = 359;
		public const int HP_TABLE_KOA055 = 361;
		/// <summary>
		/// KOC020 to KOC022 share 383, and KOC050 to KOC052 below share 373.
		/// </summary>
		public const int HP_TABLE_KOC020 = 383;
		public const int HP_TABLE_KOC021 = 383;
		public const int HP_TABLE_KOC022 = 383;
		public const int HP_TABLE_KOC050 = 373;
		public const int HP_TABLE_KOC051 = 373;
		public const int HP_TABLE_KOC052 = 373;
		public const int HP_TABLE_KOS021 = 363;
		public const int HP_TABLE_KOS022 = 365;
		public const int HP_TABLE_DKIHON = 389;
		public const int HP_TABLE_TEA060 = 391;
		public const int HP_TABLE_KOE010 = 393;
		public const int HP_TABLE_KOE020 = 395;
		public const int HP_TABLE_KOE030 = 397;
		public const int HP_TABLE_KOE040 = 399;
		public const int HP_TABLE_KOE050 = 401;
		public const int HP_TABLE_KOE060 = 403;
		public const int HP_TABLE_KOE070 = 405;
		public const int HP_TABLE_KOE080 = 407;
		public const int HP_TABLE_KOE090 = 409;
		public const int HP_TABLE_KOE100 = 411;
		public const int HP_TABLE_KOE999 = 413;
		/// <summary>
		/// KOF010 is 421 while KOF020 after it is 417, so the numeric suffix does not follow value
		/// order.
		/// </summary>
		public const int HP_TABLE_KOF010 = 421;
		public const int HP_TABLE_KOF020 = 417;
		public const int HP_TABLE_KOF030 = 429;
		public const int HP_TABLE_HSZ900 = 431;
		public const int HP_TABLE_HSZ901 = 433;
		public const int HP_TABLE_HSZ910 = 435;
		public const int HP_TABLE_HSZ911 = 437;
		public const int HP_MENU_EDIT = 131;
		public const int HP_SINKOKUSHO_PRINT = 88;
		public const int HP_AO_A3_PRINT = 93;
		/// <summary>
		/// HP_AO_A4_PRINT and HP_SHUSI_PRINT are both 98, so a comparison against 98 matches either
		/// name.
		/// </summary>
		public const int HP_AO_A4_PRINT = 98;
		public const int HP_SHUSI_PRINT = 98;
		public const int HP_JUTAKU_PRINT = 102;
		public const int HP_KOKUGAI_PRINT = 107;
		public const int HP_ZAISAN_PRINT = 112;
		public const int HP_PRINT_SETTING = 36;
		/// <summary>
		/// MYNUM values lie between 145 and 152 but are declared in a different order from their
		/// values.
		/// </summary>
		public const int HP_MYNUM_PWDREGIST = 150;
		public const int HP_MYNUM_SIGNIN = 151;
		public const int HP_MYNUM_INPUT = 145;
		public const int HP_MYNUM_READ = 146;
		public const int HP_MYNUM_CSVOUTPUT = 147;
		public const int HP_MYNUM_CSVINPUT = 148;
		public const int HP_MYNUM_PWDCHG = 152;
		/// <summary>
		/// The three GENKA_RENDO values are consecutive, so each equals 77 plus its suffix: RENDO2
		/// gives 77 + 2 = 79.
		/// </summary>
		public const int HP_GENKA_RENDO1 = 78;
		public const int HP_GENKA_RENDO2 = 79;
		public const int HP_GENKA_RENDO3 = 80;
	}
}
