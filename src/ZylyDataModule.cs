/*
 * Holds the data for a lower-limb venous examination and turns it into a printed report. Each
 * vessel gets two entries in this keyed module: a boolean "examined" flag and a nested sub-module
 * with its findings. Initialize fills every entry, and GetDataMap binds a subset of them to one
 * wizard page, chosen by the page type and, for Page3–Page8, by the page's Tag ("lewa" or
 * "prawa"), so one page class serves both legs. GetData and SetData each run the base handling and
 * then that page's map. FillRender prints only the vessels whose flag is true, grouped by leg
 * under indented headings, and then the perforators, the comment and the examiner line.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Zyly
{
	/// <summary>
	/// Extends MainDataModule with paired keys per vessel. An "_OB_" key stores a bool, and the
	/// matching key stores a sub-module whose class name, minus the DataModule suffix, is the text
	/// between "*" and ":" in the key string.
	/// </summary>
	public class ZylyDataModule : MainDataModule
	{
		/// <summary>
		/// The main vein has a single pair of keys with no left or right variant. It is printed
		/// before both leg sections.
		/// </summary>
		public static readonly string ZYLA_GLOWNA_OB_KEY = "zg_ob";
		public static readonly string ZYLA_GLOWNA_KEY = "*ZylaGlowna:zg";

		/// <summary>
		/// Left-leg keys carry an "_l" suffix and right-leg keys carry "_p". Keeping the two sets
		/// distinct is what lets the same page class write to separate entries for each leg, so a
		/// new key must not reuse another key's string.
		/// </summary>
		public static readonly string ZYLA_BIODR_WSPOL_L_OB_KEY = "z_b_w_l_ob"; 
		public static readonly string ZYLA_BIODR_WSPOL_L_KEY = "*ZylaBiodrowa:z_b_w_l";

		public static readonly string ZYLA_BIODR_ZEW_L_OB_KEY = "z_b_z_l_ob"; 
		public static readonly string ZYLA_BIODR_ZEW_L_KEY = "*ZylaBiodrowa:z_b_z_l";

		public static readonly string ZYLA_UDOWA_WSPOL_L_OB_KEY = "z_u_w_l_ob";
		public static readonly string ZYLA_UDOWA_WSPOL_L_KEY = "*ZylaUdowaWspol:z_u_w_l";

		public static readonly string ZYLA_UDOWA_POW_L_OB_KEY = "z_u_p_l_ob";
		public static readonly string ZYLA_UDOWA_POW_L_KEY = "*ZylaUdowaPow:z_u_p_l";

		public static readonly string ZYLA_GLEB_L_OB_KEY = "z_g_l_ob";
		public static readonly string ZYLA_GLEB_L_KEY = "*ZylaUdowaGleb:z_g_l";

		public static readonly string ZYLA_PODK_L_OB_KEY = "z_podk_l_ob"; 
		public static readonly string ZYLA_PODK_L_KEY = "*ZylaPodkolanowa:z_podk_l";

		public static readonly string ZYLA_PISZCZ_T_L_OB_KEY = "z_piszcz_t_l_ob"; 
		public static readonly string ZYLA_PISZCZ_T_L_KEY = "*ZylaPiszczelowa:z_piszcz_t_l";

		public static readonly string ZYLA_PISZCZ_P_L_OB_KEY = "z_piszcz_p_l_ob";
		public static readonly string ZYLA_PISZCZ_P_L_KEY = "*ZylaPiszczelowa:z_piszcz_p_l";

		/// <summary>
		/// The fibular vein keys use the ZylaPiszczelowa prefix because Initialize stores a
		/// ZylaPiszczelowaDataModule under them, the same class used for both tibial groups.
		/// </summary>
		public static readonly string ZYLA_STRZALK_L_OB_KEY = "z_strzalk_l_ob";
		public static readonly string ZYLA_STRZALK_L_KEY = "*ZylaPiszczelowa:z_strzalk_l";

		public static readonly string ZATOKI_BRZUCH_L_OB_KEY = "zatoki_brzuch_l_ob";
		public static readonly string ZATOKI_BRZUCH_L_KEY = "*Zatoki:zatoki_brzuch_l";

		public static readonly string ZATOKI_PLA_L_OB_KEY = "zatoki_pla_l_ob";
		public static readonly string ZATOKI_PLA_L_KEY = "*Zatoki:zatoki_pla_l";

		public static readonly string ZYLA_ODPISZCZ_L_OB_KEY = "odpiszcz_l_ob";
		public static readonly string ZYLA_ODPISZCZ_L_KEY = "*ZylaOdpiszczelowa:odpiszcz_l";

		public static readonly string ZYLA_ODSTRZ_L_OB_KEY = "odstrz_l_ob";
		public static readonly string ZYLA_ODSTRZ_L_KEY = "*ZylaOdstrzalkowa:odstrz_l";

		/// <summary>
		/// Right-leg keys mirror the left-leg block one for one. Every left key has a right twin
		/// that differs only in the side letter.
		/// </summary>
		public static readonly string ZYLA_BIODR_WSPOL_P_OB_KEY = "z_b_w_p_ob";
		public static readonly string ZYLA_BIODR_WSPOL_P_KEY = "*ZylaBiodrowa:z_b_w_p";

		public static readonly string ZYLA_BIODR_ZEW_P_OB_KEY = "z_b_z_p_ob"; 
		public static readonly string ZYLA_BIODR_ZEW_P_KEY = "*ZylaBiodrowa:z_b_z_p";

		public static readonly string ZYLA_UDOWA_WSPOL_P_OB_KEY = "z_u_w_p_ob";
		public static readonly string ZYLA_UDOWA_WSPOL_P_KEY = "*ZylaUdowaWspol:z_u_w_p";

		public static readonly string ZYLA_UDOWA_POW_P_OB_KEY = "z_u_p_p_ob";
		public static readonly string ZYLA_UDOWA_POW_P_KEY = "*ZylaUdowaPow:z_u_p_p";

		public static readonly string ZYLA_GLEB_P_OB_KEY = "z_g_p_ob";
		public static readonly string ZYLA_GLEB_P_KEY = "*ZylaUdowaGleb:z_g_p";

		public static readonly string ZYLA_PODK_P_OB_KEY = "z_podk_p_ob"; 
		public static readonly string ZYLA_PODK_P_KEY = "*ZylaPodkolanowa:z_podk_p";

		public static readonly string ZYLA_PISZCZ_T_P_OB_KEY = "z_piszcz_t_p_ob"; 
		public static readonly string ZYLA_PISZCZ_T_P_KEY = "*ZylaPiszczelowa:z_piszcz_t_p";

		public static readonly string ZYLA_PISZCZ_P_P_OB_KEY = "z_piszcz_p_p_ob";
		public static readonly string ZYLA_PISZCZ_P_P_KEY = "*ZylaPiszczelowa:z_piszcz_p_p";

		public static readonly string ZYLA_STRZALK_P_OB_KEY = "z_strzalk_p_ob";
		public static readonly string ZYLA_STRZALK_P_KEY = "*ZylaPiszczelowa:z_strzalk_p";

		public static readonly string ZATOKI_BRZUCH_P_OB_KEY = "zatoki_brzuch_p_ob";
		public static readonly string ZATOKI_BRZUCH_P_KEY = "*Zatoki:zatoki_brzuch_p";

		public static readonly string ZATOKI_PLA_P_OB_KEY = "zatoki_pla_p_ob";
		public static readonly string ZATOKI_PLA_P_KEY = "*Zatoki:zatoki_pla_p";

		public static readonly string ZYLA_ODPISZCZ_P_OB_KEY = "odpiszcz_p_ob";
		public static readonly string ZYLA_ODPISZCZ_P_KEY = "*ZylaOdpiszczelowa:odpiszcz_p";

		public static readonly string ZYLA_ODSTRZ_P_OB_KEY = "odstrz_p_ob";
		public static readonly string ZYLA_ODSTRZ_P_KEY = "*ZylaOdstrzalkowa:odstrz_p";

		/// <summary>
		/// Perforators have one flag and one sub-module for the whole examination, not one per leg.
		/// </summary>
		public static readonly string PERF_OB_KEY = "perf_ob";
		public static readonly string PERF_KEY = "*Perforatory:perf";

		/// <summary>
		/// These two keys hold plain strings with no accompanying flag. Page9 binds both of them.
		/// </summary>
		public static readonly string KOMENT_KEY = "komentarz";
		public static readonly string BADANIE_KEY = "badanie";

		/// <summary>
		/// The constructor only sets the module name. No entries exist until Initialize runs, and
		/// FillRender casts entries it expects Initialize to have stored.
		/// </summary>
		public ZylyDataModule()
		{
			this.name = "Zyly";
		}

		/// <summary>
		/// Returns the human-readable title of this examination type, which overrides the base
		/// class's title.
		/// </summary>
		public override string NazwaBadania()
		{
			return "Naczynia żylne kończyn dolnych";
		}

		/// <summary>
		/// Runs the base initialization first, then stores a freshly initialized sub-module and a
		/// false flag for each vessel. The result is that a new examination prints nothing about
		/// any vessel until its flag is set through a page.
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			// Each sub-module is initialized before it is stored, so the instance placed in the
			// map is already usable by GetDataMap and FillRender.
			ZylaGlownaDataModule zyla_glowna = new ZylaGlownaDataModule();
			zyla_glowna.Initialize();
			this[ZYLA_GLOWNA_KEY] = zyla_glowna;
			this[ZYLA_GLOWNA_OB_KEY] = false;

			// Left leg: one new instance per key. Sharing an instance between two keys would make
			// both vessels show the same findings.
			ZylaBiodrowaDataModule zyla_L_biodr_wspol = new ZylaBiodrowaDataModule();
			zyla_L_biodr_wspol.Initialize();
			this[ZYLA_BIODR_WSPOL_L_OB_KEY] = false;
			this[ZYLA_BIODR_WSPOL_L_KEY] = zyla_L_biodr_wspol;

			ZylaBiodrowaDataModule zyla_L_biodr_zew = new ZylaBiodrowaDataModule();
			zyla_L_biodr_zew.Initialize();
			this[ZYLA_BIODR_ZEW_L_OB_KEY] = false;
			this[ZYLA_BIODR_ZEW_L_KEY] = zyla_L_biodr_zew;

			ZylaUdowaWspolDataModule zyla_L_udowa_wspol = new ZylaUdowaWspolDataModule();
			zyla_L_udowa_wspol.Initialize();
			this[ZYLA_UDOWA_WSPOL_L_OB_KEY] = false;
			this[ZYLA_UDOWA_WSPOL_L_KEY] = zyla_L_udowa_wspol;

			ZylaUdowaPowDataModule zyla_L_udowa_pow = new ZylaUdowaPowDataModule();
			zyla_L_udowa_pow.Initialize();
			this[ZYLA_UDOWA_POW_L_OB_KEY] = false;
			this[ZYLA_UDOWA_POW_L_KEY] = zyla_L_udowa_pow;

			ZylaUdowaGlebDataModule zyla_L_udowa_gleb = new ZylaUdowaGlebDataModule();
			zyla_L_udowa_gleb.Initialize();
			this[ZYLA_GLEB_L_OB_KEY] = false;
			this[ZYLA_GLEB_L_KEY] = zyla_L_udowa_gleb;

			ZylaPodkolanowaDataModule zyla_L_podk = new ZylaPodkolanowaDataModule();
			zyla_L_podk.Initialize();
			this[ZYLA_PODK_L_OB_KEY] = false;
			this[ZYLA_PODK_L_KEY] = zyla_L_podk;

			// Posterior tibial, anterior tibial and fibular entries are three separate
			// ZylaPiszczelowaDataModule objects, even though they share a class, so each one keeps
			// its own values.
			ZylaPiszczelowaDataModule zyla_L_piszcz_tyl = new ZylaPiszczelowaDataModule();
			zyla_L_piszcz_tyl.Initialize();
			this[ZYLA_PISZCZ_T_L_OB_KEY] = false;
			this[ZYLA_PISZCZ_T_L_KEY] = zyla_L_piszcz_tyl;

			ZylaPiszczelowaDataModule zyla_L_piszcz_prz = new ZylaPiszczelowaDataModule();
			zyla_L_piszcz_prz.Initialize();
			this[ZYLA_PISZCZ_P_L_OB_KEY] = false;
			this[ZYLA_PISZCZ_P_L_KEY] = zyla_L_piszcz_prz;

			ZylaPiszczelowaDataModule zyla_L_strzalk = new ZylaPiszczelowaDataModule();
			zyla_L_strzalk.Initialize();
			this[ZYLA_STRZALK_L_OB_KEY] = false;
			this[ZYLA_STRZALK_L_KEY] = zyla_L_strzalk;

			ZatokiDataModule zyla_L_zatoki_brzuch = new ZatokiDataModule();
			zyla_L_zatoki_brzuch.Initialize();
			this[ZATOKI_BRZUCH_L_OB_KEY] = false;
			this[ZATOKI_BRZUCH_L_KEY] = zyla_L_zatoki_brzuch;

			ZatokiDataModule zyla_L_zatoki_pla = new ZatokiDataModule();
			zyla_L_zatoki_pla.Initialize();
			this[ZATOKI_PLA_L_OB_KEY] = false;
			this[ZATOKI_PLA_L_KEY] = zyla_L_zatoki_pla;

			ZylaOdpiszczelowaDataModule zyla_L_odpisz = new ZylaOdpiszczelowaDataModule();
			zyla_L_odpisz.Initialize();
			this[ZYLA_ODPISZCZ_L_OB_KEY] = false;
			this[ZYLA_ODPISZCZ_L_KEY] = zyla_L_odpisz;

			ZylaOdstrzalkowaDataModule zyla_L_odstrz = new ZylaOdstrzalkowaDataModule();
			zyla_L_odstrz.Initialize();
			this[ZYLA_ODSTRZ_L_OB_KEY] = false;
			this[ZYLA_ODSTRZ_L_KEY] = zyla_L_odstrz;

			// Right leg: the same thirteen vessels as the left leg, each with its own new instance
			// and a false flag.
			ZylaBiodrowaDataModule zyla_P_biodr_wspol = new ZylaBiodrowaDataModule();
			zyla_P_biodr_wspol.Initialize();
			this[ZYLA_BIODR_WSPOL_P_OB_KEY] = false;
			this[ZYLA_BIODR_WSPOL_P_KEY] = zyla_P_biodr_wspol;

			ZylaBiodrowaDataModule zyla_P_biodr_zew = new ZylaBiodrowaDataModule();
			zyla_P_biodr_zew.Initialize();
			this[ZYLA_BIODR_ZEW_P_OB_KEY] = false;
			this[ZYLA_BIODR_ZEW_P_KEY] = zyla_P_biodr_zew;

			ZylaUdowaWspolDataModule zyla_P_udowa_wspol = new ZylaUdowaWspolDataModule();
			zyla_P_udowa_wspol.Initialize();
			this[ZYLA_UDOWA_WSPOL_P_OB_KEY] = false;
			this[ZYLA_UDOWA_WSPOL_P_KEY] = zyla_P_udowa_wspol;

			ZylaUdowaPowDataModule zyla_P_udowa_pow = new ZylaUdowaPowDataModule();
			zyla_P_udowa_pow.Initialize();
			this[ZYLA_UDOWA_POW_P_OB_KEY] = false;
			this[ZYLA_UDOWA_POW_P_KEY] = zyla_P_udowa_pow;

			ZylaUdowaGlebDataModule zyla_P_udowa_gleb = new ZylaUdowaGlebDataModule();
			zyla_P_udowa_gleb.Initialize();
			this[ZYLA_GLEB_P_OB_KEY] = false;
			this[ZYLA_GLEB_P_KEY] = zyla_P_udowa_gleb;

			ZylaPodkolanowaDataModule zyla_P_podk = new ZylaPodkolanowaDataModule();
			zyla_P_podk.Initialize();
			this[ZYLA_PODK_P_OB_KEY] = false;
			this[ZYLA_PODK_P_KEY] = zyla_P_podk;

			ZylaPiszczelowaDataModule zyla_P_piszcz_tyl = new ZylaPiszczelowaDataModule();
			zyla_P_piszcz_tyl.Initialize();
			this[ZYLA_PISZCZ_T_P_OB_KEY] = false;
			this[ZYLA_PISZCZ_T_P_KEY] = zyla_P_piszcz_tyl;

			ZylaPiszczelowaDataModule zyla_P_piszcz_prz = new ZylaPiszczelowaDataModule();
			zyla_P_piszcz_prz.Initialize();
			this[ZYLA_PISZCZ_P_P_OB_KEY] = false;
			this[ZYLA_PISZCZ_P_P_KEY] = zyla_P_piszcz_prz;

			ZylaPiszczelowaDataModule zyla_P_strzalk = new ZylaPiszczelowaDataModule();
			zyla_P_strzalk.Initialize();
			this[ZYLA_STRZALK_P_OB_KEY] = false;
			this[ZYLA_STRZALK_P_KEY] = zyla_P_strzalk;

			ZatokiDataModule zyla_P_zatoki_brzuch = new ZatokiDataModule();
			zyla_P_zatoki_brzuch.Initialize();
			this[ZATOKI_BRZUCH_P_OB_KEY] = false;
			this[ZATOKI_BRZUCH_P_KEY] = zyla_P_zatoki_brzuch;

			ZatokiDataModule zyla_P_zatoki_pla = new ZatokiDataModule();
			zyla_P_zatoki_pla.Initialize();
			this[ZATOKI_PLA_P_OB_KEY] = false;
			this[ZATOKI_PLA_P_KEY] = zyla_P_zatoki_pla;

			ZylaOdpiszczelowaDataModule zyla_P_odpisz = new ZylaOdpiszczelowaDataModule();
			zyla_P_odpisz.Initialize();
			this[ZYLA_ODPISZCZ_P_OB_KEY] = false;
			this[ZYLA_ODPISZCZ_P_KEY] = zyla_P_odpisz;

			ZylaOdstrzalkowaDataModule zyla_P_odstrz = new ZylaOdstrzalkowaDataModule();
			zyla_P_odstrz.Initialize();
			this[ZYLA_ODSTRZ_P_OB_KEY] = false;
			this[ZYLA_ODSTRZ_P_KEY] = zyla_P_odstrz;

			// The single perforator sub-module, which Page9 binds and which is printed after both
			// leg sections.
			PerforatoryDataModule perforatory = new PerforatoryDataModule();
			perforatory.Initialize();
			this[PERF_OB_KEY] = false;
			this[PERF_KEY] = perforatory;

			// The comment starts empty. FillRender writes it only when EmptyVal does not report
			// this key as empty.
			this[KOMENT_KEY] = "";
			// The examiner defaults to the signature of the logged-in user. Page9 shows it in
			// BadanieWykonal.
			this[BADANIE_KEY] = User.Current.Podpis;
		}

		/// <summary>
		/// Builds a new DataMap over this module and registers key, control and type triples for
		/// the page that is passed in. The if blocks are independent rather than else-if, but any
		/// one control matches at most one of them, because each pairs a distinct page type with a
		/// distinct Tag. A control that matches none yields a map with no registrations.
		/// </summary>
		public override DataMap GetDataMap(Control control)
		{
			DataMap ret = new DataMap(this);
			// Page2 and Page9 are bound without checking Tag, because their keys exist only once.
			if (control is Page2)
			{
				Page2 c = control as Page2;
				ret.Register(ZYLA_GLOWNA_OB_KEY, c.ZylaCheck, typeof(bool));
				ret.Register(ZYLA_GLOWNA_KEY, c.ZylaGlowna, typeof(ZylaGlownaDataModule));
			}

			// "lewa".Equals(control.Tag) uses string.Equals(object), which returns false for a
			// null or non-string Tag, so an untagged Page3–Page8 registers nothing. For example,
			// Page3 tagged "lewa" binds the six left iliac and common femoral keys, and the same
			// control tagged "prawa" binds the six right ones.
			if (control is Page3 && "lewa".Equals(control.Tag))
			{
				Page3 c = control as Page3;
				ret.Register(ZYLA_BIODR_WSPOL_L_OB_KEY, c.ZylaCheck, typeof(bool));
				ret.Register(ZYLA_BIODR_WSPOL_L_KEY, c.ZylaBiodrowaWspolna, typeof(ZylaBiodrowaDataModule));
				ret.Register(ZYLA_BIODR_ZEW_L_OB_KEY, c.ZylaZewCheck, typeof(bool));
				ret.Register(ZYLA_BIODR_ZEW_L_KEY, c.zylaBiodrowaZewnetrzna, typeof(ZylaBiodrowaDataModule));
				ret.Register(ZYLA_UDOWA_WSPOL_L_OB_KEY, c.ZylaUdowaCheck, typeof(bool));
				ret.Register(ZYLA_UDOWA_WSPOL_L_KEY, c.ZylaUdowaWspolna, typeof(ZylaUdowaWspolDataModule));
			}

			if (control is Page4 && "lewa".Equals(control.Tag))
			{
				Page4 c = control as Page4;
				ret.Register(ZYLA_UDOWA_POW_L_OB_KEY, c.ZylaCheck, typeof(bool));
				ret.Register(ZYLA_UDOWA_POW_L_KEY, c.ZylaUdowaPowierzchowna, typeof(ZylaUdowaPowDataModule));
				ret.Register(ZYLA_GLEB_L_OB_KEY, c.ZylaGlebCheck, typeof(bool));
				ret.Register(ZYLA_GLEB_L_KEY, c.ZylaUdowaGleboka, typeof(ZylaUdowaGlebDataModule));
			}

			// Page5 carries the popliteal vein together with the posterior tibial veins, and Page6
			// carries the anterior tibial and fibular veins.
			if (control is Page5 && "lewa".Equals(control.Tag))
			{
				Page5 c = control as Page5;
				ret.Register(ZYLA_PODK_L_OB_KEY, c.ZylaPodkolanowaCheck, typeof(bool));
				ret.Register(ZYLA_PODK_L_KEY, c.ZylaPodkolanowa, typeof(ZylaPodkolanowaDataModule));
				ret.Register(ZYLA_PISZCZ_T_L_OB_KEY, c.ZylyPiszczeloweCheck, typeof(bool));
				ret.Register(ZYLA_PISZCZ_T_L_KEY, c.ZylyPiszczeloweTylne, typeof(ZylaPiszczelowaDataModule));
			}

			if (control is Page6 && "lewa".Equals(control.Tag))
			{
				Page6 c = control as Page6;
				ret.Register(ZYLA_PISZCZ_P_L_OB_KEY, c.ZylaPiszczeloweCheck, typeof(bool));
				ret.Register(ZYLA_PISZCZ_P_L_KEY, c.ZylyPiszczelowePrzednie, typeof(ZylaPiszczelowaDataModule));
				ret.Register(ZYLA_STRZALK_L_OB_KEY, c.ZylyStrzalkoweCheck, typeof(bool));
				ret.Register(ZYLA_STRZALK_L_KEY, c.ZylyStrzalkowe, typeof(ZylaPiszczelowaDataModule));
			}

			if (control is Page7 && "lewa".Equals(control.Tag))
			{
				Page7 c = control as Page7;
				ret.Register(ZATOKI_BRZUCH_L_OB_KEY, c.ZatokiBrzuchCheck, typeof(bool));
				ret.Register(ZATOKI_BRZUCH_L_KEY, c.ZatokiBrzuch, typeof(ZatokiDataModule));
				ret.Register(ZATOKI_PLA_L_OB_KEY, c.ZatokiPlaszczCheck, typeof(bool));
				ret.Register(ZATOKI_PLA_L_KEY, c.ZatokiPlaszcz, typeof(ZatokiDataModule));
			}

			if (control is Page8 && "lewa".Equals(control.Tag))
			{
				Page8 c = control as Page8;
				ret.Register(ZYLA_ODPISZCZ_L_OB_KEY, c.ZylaOdpiszCheck, typeof(bool));
				ret.Register(ZYLA_ODPISZCZ_L_KEY, c.ZylaOdpiszczelowaWielka, typeof(ZylaOdpiszczelowaDataModule));
				ret.Register(ZYLA_ODSTRZ_L_OB_KEY, c.ZylaOdstrzalkowaCheck, typeof(bool));
				ret.Register(ZYLA_ODSTRZ_L_KEY, c.ZylaOdstrzalkowa, typeof(ZylaOdstrzalkowaDataModule));
			}

			// The right-leg branches repeat the left-leg ones with the same page controls but the
			// "_P_" keys. A control added to a page needs registering in both branches.
			if (control is Page3 && "prawa".Equals(control.Tag))
			{
				Page3 c = control as Page3;
				ret.Register(ZYLA_BIODR_WSPOL_P_OB_KEY, c.ZylaCheck, typeof(bool));
				ret.Register(ZYLA_BIODR_WSPOL_P_KEY, c.ZylaBiodrowaWspolna, typeof(ZylaBiodrowaDataModule));
				ret.Register(ZYLA_BIODR_ZEW_P_OB_KEY, c.ZylaZewCheck, typeof(bool));
				ret.Register(ZYLA_BIODR_ZEW_P_KEY, c.zylaBiodrowaZewnetrzna, typeof(ZylaBiodrowaDataModule));
				ret.Register(ZYLA_UDOWA_WSPOL_P_OB_KEY, c.ZylaUdowaCheck, typeof(bool));
				ret.Register(ZYLA_UDOWA_WSPOL_P_KEY, c.ZylaUdowaWspolna, typeof(ZylaUdowaWspolDataModule));
			}

			if (control is Page4 && "prawa".Equals(control.Tag))
			{
				Page4 c = control as Page4;
				ret.Register(ZYLA_UDOWA_POW_P_OB_KEY, c.ZylaCheck, typeof(bool));
				ret.Register(ZYLA_UDOWA_POW_P_KEY, c.ZylaUdowaPowierzchowna, typeof(ZylaUdowaPowDataModule));
				ret.Register(ZYLA_GLEB_P_OB_KEY, c.ZylaGlebCheck, typeof(bool));
				ret.Register(ZYLA_GLEB_P_KEY, c.ZylaUdowaGleboka, typeof(ZylaUdowaGlebDataModule));
			}

			if (control is Page5 && "prawa".Equals(control.Tag))
			{
				Page5 c = control as Page5;
				ret.Register(ZYLA_PODK_P_OB_KEY, c.ZylaPodkolanowaCheck, typeof(bool));
				ret.Register(ZYLA_PODK_P_KEY, c.ZylaPodkolanowa, typeof(ZylaPodkolanowaDataModule));
				ret.Register(ZYLA_PISZCZ_T_P_OB_KEY, c.ZylyPiszczeloweCheck, typeof(bool));
				ret.Register(ZYLA_PISZCZ_T_P_KEY, c.ZylyPiszczeloweTylne, typeof(ZylaPiszczelowaDataModule));
			}

			if (control is Page6 && "prawa".Equals(control.Tag))
			{
				Page6 c = control as Page6;
				ret.Register(ZYLA_PISZCZ_P_P_OB_KEY, c.ZylaPiszczeloweCheck, typeof(bool));
				ret.Register(ZYLA_PISZCZ_P_P_KEY, c.ZylyPiszczelowePrzednie, typeof(ZylaPiszczelowaDataModule));
				ret.Register(ZYLA_STRZALK_P_OB_KEY, c.ZylyStrzalkoweCheck, typeof(bool));
				ret.Register(ZYLA_STRZALK_P_KEY, c.ZylyStrzalkowe, typeof(ZylaPiszczelowaDataModule));
			}

			if (control is Page7 && "prawa".Equals(control.Tag))
			{
				Page7 c = control as Page7;
				ret.Register(ZATOKI_BRZUCH_P_OB_KEY, c.ZatokiBrzuchCheck, typeof(bool));
				ret.Register(ZATOKI_BRZUCH_P_KEY, c.ZatokiBrzuch, typeof(ZatokiDataModule));
				ret.Register(ZATOKI_PLA_P_OB_KEY, c.ZatokiPlaszczCheck, typeof(bool));
				ret.Register(ZATOKI_PLA_P_KEY, c.ZatokiPlaszcz, typeof(ZatokiDataModule));
			}

			if (control is Page8 && "prawa".Equals(control.Tag))
			{
				Page8 c = control as Page8;
				ret.Register(ZYLA_ODPISZCZ_P_OB_KEY, c.ZylaOdpiszCheck, typeof(bool));
				ret.Register(ZYLA_ODPISZCZ_P_KEY, c.ZylaOdpiszczelowaWielka, typeof(ZylaOdpiszczelowaDataModule));
				ret.Register(ZYLA_ODSTRZ_P_OB_KEY, c.ZylaOdstrzalkowaCheck, typeof(bool));
				ret.Register(ZYLA_ODSTRZ_P_KEY, c.ZylaOdstrzalkowa, typeof(ZylaOdstrzalkowaDataModule));
			}

			// Page9 binds the perforator pair plus the two string entries. BadanieWykonal
			// therefore shows the examiner that Initialize defaulted from the current user.
			if (control is Page9)
			{
				Page9 c = control as Page9;
				ret.Register(PERF_OB_KEY, c.PerforatoryCheck, typeof(bool));
				ret.Register(PERF_KEY, c.Perforatory, typeof(PerforatoryDataModule));
				ret.Register(KOMENT_KEY, c.Komentarz, typeof(string));
				ret.Register(BADANIE_KEY, c.BadanieWykonal, typeof(string));
			}

			// Only the pairs registered above are moved by Get or Set. Keys with no registration
			// on this page are left as they are.
			return ret;
		}


		/// <summary>
		/// Runs the base class's handling for the control first, then builds a fresh map for the
		/// same control and calls Get on it. The map is rebuilt on every call, so nothing is cached
		/// between pages.
		/// </summary>
		public override void GetData(Control control)
		{
			base.GetData(control);
			this.GetDataMap(control).Get();
		}

		/// <summary>
		/// Mirrors GetData but calls Set. The base handling again runs before this module's
		/// page-specific keys.
		/// </summary>
		public override void SetData(Control control)
		{
			base.SetData(control);
			this.GetDataMap(control).Set();
		}

		/// <summary>
		/// Appends the report to the render that the base class has already filled. Each vessel's
		/// findings come from its sub-module's FillRender, and the Render it returns replaces the
		/// local reference so later writes continue on it.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render = base.FillRender(render);

			// The main vein is written inline with a bold label and no section heading or indent.
			if (GetBool(ZYLA_GLOWNA_OB_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Żyła główna dolna: ");
				render.Font(Render.DefaultFont);
				render = ((AbstractDataModule)this[ZYLA_GLOWNA_KEY]).FillRender(render);
			}

			// The whole left-leg section, heading included, is skipped when EmptyAll returns true
			// for all thirteen left flag keys. A new left vessel's flag must be added to this list
			// as well as tested below, or its findings will not appear when it is the only one
			// set.
			if (!EmptyAll(
					ZYLA_BIODR_WSPOL_L_OB_KEY,
					ZYLA_BIODR_ZEW_L_OB_KEY,
					ZYLA_UDOWA_WSPOL_L_OB_KEY,
					ZYLA_UDOWA_POW_L_OB_KEY,
					ZYLA_GLEB_L_OB_KEY,
					ZYLA_PODK_L_OB_KEY,
					ZYLA_PISZCZ_T_L_OB_KEY,
					ZYLA_PISZCZ_P_L_OB_KEY,
					ZYLA_STRZALK_L_OB_KEY,
					ZATOKI_BRZUCH_L_OB_KEY,
					ZATOKI_PLA_L_OB_KEY,
					ZYLA_ODPISZCZ_L_OB_KEY,
					ZYLA_ODSTRZ_L_OB_KEY
				))
			{
				// The bold section title, then a line break and a three-space indent.
				render.Font(Render.DefaultBoldFont);
				render.Write("Kończyna dolna lewa");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				// Every SetMargin in this method is closed by a ResetMargin at the end of the same
				// block. The nested superficial group opens a second level, which is reset before
				// the outer one.
				render.SetMargin();

				// Each vessel follows the same pattern: test the flag, write the label in bold,
				// switch back to the default font, and let the sub-module append its findings.
				if (GetBool(ZYLA_BIODR_WSPOL_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła biodrowa wspólna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_BIODR_WSPOL_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_BIODR_ZEW_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła biodrowa zewnętrzna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_BIODR_ZEW_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_UDOWA_WSPOL_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła udowa wspólna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_UDOWA_WSPOL_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_UDOWA_POW_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła udowa powierzchowna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_UDOWA_POW_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_GLEB_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła głęboka uda: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_GLEB_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_PODK_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła podkolanowa: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_PODK_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_PISZCZ_T_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyły piszczelowe tylne: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_PISZCZ_T_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_PISZCZ_P_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyły piszczelowe przednie: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_PISZCZ_P_L_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_STRZALK_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyły strzałkowe: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_STRZALK_L_KEY]).FillRender(render);
				}

				// The two sinus entries use ZatokiDataModule instances, and each has its own flag.
				if (GetBool(ZATOKI_BRZUCH_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Zatoki żylne mięśnia brzuchatego: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZATOKI_BRZUCH_L_KEY]).FillRender(render);
				}

				if (GetBool(ZATOKI_PLA_L_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Zatoki żylne mięśnia płaszczkowatego: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZATOKI_PLA_L_KEY]).FillRender(render);
				}

				// This nested heading appears only when EmptyAll is false for the two
				// superficial-vein flags. Those same two flags are also included in the outer gate
				// above.
				if (!EmptyAll(
						ZYLA_ODPISZCZ_L_OB_KEY,
						ZYLA_ODSTRZ_L_OB_KEY
					))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Układ żył powierzchownych");
					render.Font(Render.DefaultFont);
					render.NewLine();
					render.Write("   ");
					render.SetMargin();

					if (GetBool(ZYLA_ODPISZCZ_L_OB_KEY))
					{
						render.Font(Render.DefaultBoldFont);
						render.Write("Zyła odpiszczelowa wielka: ");
						render.Font(Render.DefaultFont);
						render = ((AbstractDataModule)this[ZYLA_ODPISZCZ_L_KEY]).FillRender(render);
					}

					if (GetBool(ZYLA_ODSTRZ_L_OB_KEY))
					{
						render.Font(Render.DefaultBoldFont);
						render.Write("Żyła odstrzałkowa: ");
						render.Font(Render.DefaultFont);
						render = ((AbstractDataModule)this[ZYLA_ODSTRZ_L_KEY]).FillRender(render);
					}

					// Closes the inner margin opened for the superficial group before the
					// leg-level margin is closed.
					render.ResetMargin();
				}

				// Closes the margin opened under the left-leg heading, so the right-leg section
				// starts from the outer margin again.
				render.ResetMargin();
			}

			// The right-leg section has the same structure and labels as the left, driven by the
			// "_P_" flags. A left-only flag set does not open this section.
			if (!EmptyAll(
					ZYLA_BIODR_WSPOL_P_OB_KEY,
					ZYLA_BIODR_ZEW_P_OB_KEY,
					ZYLA_UDOWA_WSPOL_P_OB_KEY,
					ZYLA_UDOWA_POW_P_OB_KEY,
					ZYLA_GLEB_P_OB_KEY,
					ZYLA_PODK_P_OB_KEY,
					ZYLA_PISZCZ_T_P_OB_KEY,
					ZYLA_PISZCZ_P_P_OB_KEY,
					ZYLA_STRZALK_P_OB_KEY,
					ZATOKI_BRZUCH_P_OB_KEY,
					ZATOKI_PLA_P_OB_KEY,
					ZYLA_ODPISZCZ_P_OB_KEY,
					ZYLA_ODSTRZ_P_OB_KEY
				))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Kończyna dolna prawa");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();

				if (GetBool(ZYLA_BIODR_WSPOL_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła biodrowa wspólna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_BIODR_WSPOL_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_BIODR_ZEW_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła biodrowa zewnętrzna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_BIODR_ZEW_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_UDOWA_WSPOL_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła udowa wspólna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_UDOWA_WSPOL_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_UDOWA_POW_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła udowa powierzchowna: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_UDOWA_POW_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_GLEB_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła głęboka uda: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_GLEB_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_PODK_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyła podkolanowa: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_PODK_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_PISZCZ_T_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyły piszczelowe tylne: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_PISZCZ_T_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_PISZCZ_P_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyły piszczelowe przednie: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_PISZCZ_P_P_KEY]).FillRender(render);
				}

				if (GetBool(ZYLA_STRZALK_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Żyły strzałkowe: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZYLA_STRZALK_P_KEY]).FillRender(render);
				}

				if (GetBool(ZATOKI_BRZUCH_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Zatoki żylne mięśnia brzuchatego: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZATOKI_BRZUCH_P_KEY]).FillRender(render);
				}

				if (GetBool(ZATOKI_PLA_P_OB_KEY))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Zatoki żylne mięśnia płaszczkowatego: ");
					render.Font(Render.DefaultFont);
					render = ((AbstractDataModule)this[ZATOKI_PLA_P_KEY]).FillRender(render);
				}

				// The right-leg superficial group, gated on the right superficial flags only.
				if (!EmptyAll(
						ZYLA_ODPISZCZ_P_OB_KEY,
						ZYLA_ODSTRZ_P_OB_KEY
					))
				{
					render.Font(Render.DefaultBoldFont);
					render.Write("Układ żył powierzchownych");
					render.Font(Render.DefaultFont);
					render.NewLine();
					render.Write("   ");
					render.SetMargin();

					if (GetBool(ZYLA_ODPISZCZ_P_OB_KEY))
					{
						render.Font(Render.DefaultBoldFont);
						render.Write("Zyła odpiszczelowa wielka: ");
						render.Font(Render.DefaultFont);
						render = ((AbstractDataModule)this[ZYLA_ODPISZCZ_P_KEY]).FillRender(render);
					}

					if (GetBool(ZYLA_ODSTRZ_P_OB_KEY))
					{
						render.Font(Render.DefaultBoldFont);
						render.Write("Żyła odstrzałkowa: ");
						render.Font(Render.DefaultFont);
						render = ((AbstractDataModule)this[ZYLA_ODSTRZ_P_KEY]).FillRender(render);
					}

					// Inner and outer resets for the right leg, in the same order as for the left.
					render.ResetMargin();
				}

				render.ResetMargin();
			}

			// The perforators get their own heading and indent, printed once after both legs. The
			// sub-module writes inside the margin, which is reset afterwards.
			if (GetBool(PERF_OB_KEY))
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Perforatory");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write("   ");
				render.SetMargin();
				render = ((AbstractDataModule)this[PERF_KEY]).FillRender(render);
				render.ResetMargin();
			}

			// The free-text comment is written without a label and followed by a line break.
			if (!EmptyVal(KOMENT_KEY))
			{
				render.Write(GetString(KOMENT_KEY));
				render.NewLine();
			}

			// The footer runs unconditionally, so even a report with every flag false ends with
			// the examiner line. It writes a line containing a single space, then the label, then
			// the examiner string from BADANIE_KEY under its own margin.
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();

			// Returns the render as last replaced by the sub-module calls, so the caller continues
			// on the same chain.
			return render;
		}
	}
}
