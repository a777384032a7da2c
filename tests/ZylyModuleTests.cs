/*
 * Drives ZylyModule the way the host does, through its real pages, and checks the round trip
 * between the pages, the data module and the printed report. Segments lists 28 segments, each with
 * its controls and its two data keys, so most tests loop over all of them instead of naming each
 * one. NewModule creates a module and runs SetData first, so the pages start from the module's
 * initial data. Report runs GetData before FillRender, so whatever a test typed into the pages
 * reaches the data before it is printed. Each test builds its own module, so no state is shared
 * between tests.
 */
using System.Linq;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Printing;
using Lormebex.Zyly;
using Xunit;
using Z = Lormebex.Zyly.ZylyDataModule;

namespace Zyly.Tests
{
    /// <summary>
    /// Works the module as the host joins it: create it, SetData, work the pages, GetData, and
    /// FillRender on a new Render.
    /// </summary>
    public class ZylyModuleTests
    {
        /// <summary>
        /// One row a segment: its box, its group, its findings and its two keys.
        /// </summary>
        private class Segment
        {
            public CheckBox Check;
            public GroupBox Group;
            public TextBox Opis;
            /// <summary>
            /// ObKey holds the bool of the box. Key names the child data module whose "opis" string
            /// holds the findings, which is how Opis and the SetData test read them.
            /// </summary>
            public string ObKey;
            public string Key;
        }

        /// <summary>
        /// Takes the findings box to be the first child of the segment's control; if that child is
        /// not a TextBox the cast throws, and every test that calls Segments fails.
        /// </summary>
        private static Segment SegmentOf(CheckBox check, GroupBox group, Control segment, string obKey, string key)
        {
            return new Segment { Check = check, Group = group, Opis = (TextBox)segment.Controls[0], ObKey = obKey, Key = key };
        }

        /// <summary>
        /// The order is the main vein, then the 13 left-leg segments on Page3 to Page8, the 13
        /// right-leg ones on Page3P to Page8P, and the perforators on Page9. The FillRender test
        /// takes index 0 as the main vein, so keep it first. Each call builds a new array from the
        /// given pages.
        /// </summary>
        private static Segment[] Segments(ZylyControl c)
        {
            return new[]
            {
                SegmentOf(c.Page2.ZylaCheck, c.Page2.ZylaGroup, c.Page2.ZylaGlowna, Z.ZYLA_GLOWNA_OB_KEY, Z.ZYLA_GLOWNA_KEY),
                SegmentOf(c.Page3.ZylaCheck, c.Page3.ZylaGroup, c.Page3.ZylaBiodrowaWspolna, Z.ZYLA_BIODR_WSPOL_L_OB_KEY, Z.ZYLA_BIODR_WSPOL_L_KEY),
                SegmentOf(c.Page3.ZylaZewCheck, c.Page3.ZylaZewGroup, c.Page3.zylaBiodrowaZewnetrzna, Z.ZYLA_BIODR_ZEW_L_OB_KEY, Z.ZYLA_BIODR_ZEW_L_KEY),
                SegmentOf(c.Page3.ZylaUdowaCheck, c.Page3.ZylaUdowaGroup, c.Page3.ZylaUdowaWspolna, Z.ZYLA_UDOWA_WSPOL_L_OB_KEY, Z.ZYLA_UDOWA_WSPOL_L_KEY),
                SegmentOf(c.Page4.ZylaCheck, c.Page4.ZylaGroup, c.Page4.ZylaUdowaPowierzchowna, Z.ZYLA_UDOWA_POW_L_OB_KEY, Z.ZYLA_UDOWA_POW_L_KEY),
                SegmentOf(c.Page4.ZylaGlebCheck, c.Page4.ZylaGlebGroup, c.Page4.ZylaUdowaGleboka, Z.ZYLA_GLEB_L_OB_KEY, Z.ZYLA_GLEB_L_KEY),
                SegmentOf(c.Page5.ZylaPodkolanowaCheck, c.Page5.ZylaPodkolanowaGroup, c.Page5.ZylaPodkolanowa, Z.ZYLA_PODK_L_OB_KEY, Z.ZYLA_PODK_L_KEY),
                SegmentOf(c.Page5.ZylyPiszczeloweCheck, c.Page5.ZylyPiszczeloweGroup, c.Page5.ZylyPiszczeloweTylne, Z.ZYLA_PISZCZ_T_L_OB_KEY, Z.ZYLA_PISZCZ_T_L_KEY),
                SegmentOf(c.Page6.ZylaPiszczeloweCheck, c.Page6.ZylaPiszczelowegroup, c.Page6.ZylyPiszczelowePrzednie, Z.ZYLA_PISZCZ_P_L_OB_KEY, Z.ZYLA_PISZCZ_P_L_KEY),
                SegmentOf(c.Page6.ZylyStrzalkoweCheck, c.Page6.ZylyStrzalkoweGroup, c.Page6.ZylyStrzalkowe, Z.ZYLA_STRZALK_L_OB_KEY, Z.ZYLA_STRZALK_L_KEY),
                SegmentOf(c.Page7.ZatokiBrzuchCheck, c.Page7.ZatokiBrzuchGroup, c.Page7.ZatokiBrzuch, Z.ZATOKI_BRZUCH_L_OB_KEY, Z.ZATOKI_BRZUCH_L_KEY),
                SegmentOf(c.Page7.ZatokiPlaszczCheck, c.Page7.ZatokiPlaszczGroup, c.Page7.ZatokiPlaszcz, Z.ZATOKI_PLA_L_OB_KEY, Z.ZATOKI_PLA_L_KEY),
                SegmentOf(c.Page8.ZylaOdpiszCheck, c.Page8.ZylaOdpiszczGroup, c.Page8.ZylaOdpiszczelowaWielka, Z.ZYLA_ODPISZCZ_L_OB_KEY, Z.ZYLA_ODPISZCZ_L_KEY),
                SegmentOf(c.Page8.ZylaOdstrzalkowaCheck, c.Page8.ZylaOdstrzalkowaGroup, c.Page8.ZylaOdstrzalkowa, Z.ZYLA_ODSTRZ_L_OB_KEY, Z.ZYLA_ODSTRZ_L_KEY),
                SegmentOf(c.Page3P.ZylaCheck, c.Page3P.ZylaGroup, c.Page3P.ZylaBiodrowaWspolna, Z.ZYLA_BIODR_WSPOL_P_OB_KEY, Z.ZYLA_BIODR_WSPOL_P_KEY),
                SegmentOf(c.Page3P.ZylaZewCheck, c.Page3P.ZylaZewGroup, c.Page3P.zylaBiodrowaZewnetrzna, Z.ZYLA_BIODR_ZEW_P_OB_KEY, Z.ZYLA_BIODR_ZEW_P_KEY),
                SegmentOf(c.Page3P.ZylaUdowaCheck, c.Page3P.ZylaUdowaGroup, c.Page3P.ZylaUdowaWspolna, Z.ZYLA_UDOWA_WSPOL_P_OB_KEY, Z.ZYLA_UDOWA_WSPOL_P_KEY),
                SegmentOf(c.Page4P.ZylaCheck, c.Page4P.ZylaGroup, c.Page4P.ZylaUdowaPowierzchowna, Z.ZYLA_UDOWA_POW_P_OB_KEY, Z.ZYLA_UDOWA_POW_P_KEY),
                SegmentOf(c.Page4P.ZylaGlebCheck, c.Page4P.ZylaGlebGroup, c.Page4P.ZylaUdowaGleboka, Z.ZYLA_GLEB_P_OB_KEY, Z.ZYLA_GLEB_P_KEY),
                SegmentOf(c.Page5P.ZylaPodkolanowaCheck, c.Page5P.ZylaPodkolanowaGroup, c.Page5P.ZylaPodkolanowa, Z.ZYLA_PODK_P_OB_KEY, Z.ZYLA_PODK_P_KEY),
                SegmentOf(c.Page5P.ZylyPiszczeloweCheck, c.Page5P.ZylyPiszczeloweGroup, c.Page5P.ZylyPiszczeloweTylne, Z.ZYLA_PISZCZ_T_P_OB_KEY, Z.ZYLA_PISZCZ_T_P_KEY),
                SegmentOf(c.Page6P.ZylaPiszczeloweCheck, c.Page6P.ZylaPiszczelowegroup, c.Page6P.ZylyPiszczelowePrzednie, Z.ZYLA_PISZCZ_P_P_OB_KEY, Z.ZYLA_PISZCZ_P_P_KEY),
                SegmentOf(c.Page6P.ZylyStrzalkoweCheck, c.Page6P.ZylyStrzalkoweGroup, c.Page6P.ZylyStrzalkowe, Z.ZYLA_STRZALK_P_OB_KEY, Z.ZYLA_STRZALK_P_KEY),
                SegmentOf(c.Page7P.ZatokiBrzuchCheck, c.Page7P.ZatokiBrzuchGroup, c.Page7P.ZatokiBrzuch, Z.ZATOKI_BRZUCH_P_OB_KEY, Z.ZATOKI_BRZUCH_P_KEY),
                SegmentOf(c.Page7P.ZatokiPlaszczCheck, c.Page7P.ZatokiPlaszczGroup, c.Page7P.ZatokiPlaszcz, Z.ZATOKI_PLA_P_OB_KEY, Z.ZATOKI_PLA_P_KEY),
                SegmentOf(c.Page8P.ZylaOdpiszCheck, c.Page8P.ZylaOdpiszczGroup, c.Page8P.ZylaOdpiszczelowaWielka, Z.ZYLA_ODPISZCZ_P_OB_KEY, Z.ZYLA_ODPISZCZ_P_KEY),
                SegmentOf(c.Page8P.ZylaOdstrzalkowaCheck, c.Page8P.ZylaOdstrzalkowaGroup, c.Page8P.ZylaOdstrzalkowa, Z.ZYLA_ODSTRZ_P_OB_KEY, Z.ZYLA_ODSTRZ_P_KEY),
                SegmentOf(c.Page9.PerforatoryCheck, c.Page9.PerforatoryGroup, c.Page9.Perforatory, Z.PERF_OB_KEY, Z.PERF_KEY),
            };
        }

        private static ZylyModule NewModule()
        {
            ZylyModule module = new ZylyModule();
            // SetData fills the pages from the new module's data; this is what puts the current
            // user's signature into BadanieWykonal in the start test.
            module.SetData();
            return module;
        }

        private static ZylyControl Pages(ZylyModule module)
        {
            // Throws InvalidCastException if the module shows any other control than a
            // ZylyControl.
            return (ZylyControl)module.Control;
        }

        private static string Opis(ZylyModule module, string key)
        {
            // The findings of a segment live in a child data module under the segment's key, as
            // its "opis" string; the cast fails if that key holds anything else.
            return ((AbstractDataModule)module.Data[key]).GetString("opis");
        }

        private static void Record(Segment s, string findings)
        {
            // Ticks the box before typing, as a user would; the box decides whether the findings
            // are printed (see FillRender_LeavesOutWhatIsNotTicked).
            s.Check.Checked = true;
            s.Opis.Text = findings;
        }

        private static string Report(ZylyModule module)
        {
            // Without GetData, the report would show the data from the last SetData, not what the
            // test typed into the pages.
            module.GetData();
            // The stub Render writes plain text, so fonts leave no mark and the report can be
            // compared as a string with \n line breaks.
            return module.Data.FillRender(new Render()).ToString();
        }

        [Fact]
        public void Start_ShowsABlankExamSignedByTheCurrentUser()
        {
            ZylyModule module = NewModule();
            ZylyControl c = Pages(module);

            // A fresh exam has every segment unticked, its group disabled and its findings empty.
            Assert.All(Segments(c), s =>
            {
                Assert.False(s.Check.Checked);
                Assert.False(s.Group.Enabled);
                Assert.Equal("", s.Opis.Text);
            });
            Assert.Equal("Kończyna dolna prawa", c.Page3P.KonczynaLabel.Text);
            Assert.Equal("", c.Page9.Komentarz.Text);
            // The signer comes from User.Current, not from text stored in the data, so a blank
            // exam is already signed.
            Assert.Equal(User.Current.Podpis, c.Page9.BadanieWykonal.Text);
        }

        [Fact]
        public void EachBox_EnablesAndDisablesOnlyItsOwnGroup()
        {
            Segment[] segments = Segments(Pages(NewModule()));

            // Each pass ticks one box and compares the whole Enabled column with a column that is
            // true only at that segment: for segments[2] it is false, false, true, false and so
            // on. Unticking then restores the all-disabled state that the next pass starts from. A
            // box that also drives a neighbour's group fails here.
            foreach (Segment s in segments)
            {
                s.Check.Checked = true;
                Assert.Equal(segments.Select(o => o == s), segments.Select(o => o.Group.Enabled));
                s.Check.Checked = false;
                Assert.All(segments, o => Assert.False(o.Group.Enabled));
            }
        }

        [Fact]
        public void GetData_RecordsEachSegmentUnderItsOwnLegsKeys()
        {
            ZylyModule module = NewModule();
            ZylyControl c = Pages(module);
            Segment[] segments = Segments(c);
            foreach (Segment s in segments)
            {
                // Each segment gets text built from its own key, so a swap between two keys, such
                // as a left and a right leg, shows up as a mismatch.
                Record(s, "opis " + s.Key);
            }
            c.Page9.Komentarz.Text = "komentarz";

            module.GetData();

            Assert.All(segments, s =>
            {
                // A ticked box must store true under ObKey, and its findings must land in the
                // child module under Key.
                Assert.True(module.Data.GetBool(s.ObKey));
                Assert.Equal("opis " + s.Key, Opis(module, s.Key));
            });
            Assert.Equal("komentarz", module.Data.GetString(Z.KOMENT_KEY));
        }

        [Fact]
        public void SetData_ShowsAStoredExamOnTheMatchingPages()
        {
            // No SetData here: the data is written straight into the module, so the single SetData
            // below is what moves it onto the pages. This needs the data module to already hold a
            // child data module under each segment key, or the cast throws.
            ZylyModule module = new ZylyModule();
            ZylyControl c = Pages(module);
            Segment[] segments = Segments(c);
            foreach (Segment s in segments)
            {
                module.Data[s.ObKey] = true;
                ((AbstractDataModule)module.Data[s.Key])["opis"] = "opis " + s.Key;
            }
            module.Data[Z.KOMENT_KEY] = "komentarz";

            module.SetData();

            Assert.All(segments, s =>
            {
                Assert.True(s.Check.Checked);
                // A box ticked by code must enable its group too, so the group follows the box
                // however the box changes.
                Assert.True(s.Group.Enabled);
                Assert.Equal("opis " + s.Key, s.Opis.Text);
            });
            Assert.Equal("komentarz", c.Page9.Komentarz.Text);
        }

        [Fact]
        public void FillRender_PrintsTheTickedSegmentsUnderTheirHeadings()
        {
            ZylyModule module = NewModule();
            ZylyControl c = Pages(module);
            Segment[] segments = Segments(c);
            c.Page1.Pacjent.Text = "Jan Kowalski";
            // segments[0] is the main vein. The others are looked up by key, and First throws if
            // no segment has that key.
            Record(segments[0], "drożna");
            Record(segments.First(s => s.Key == Z.ZYLA_PODK_L_KEY), "refluks");
            Record(segments.First(s => s.Key == Z.ZYLA_ODSTRZ_L_KEY), "niewydolna");
            Record(segments.First(s => s.Key == Z.ZYLA_BIODR_WSPOL_P_KEY), "drożna");
            Record(segments.First(s => s.Key == Z.ZATOKI_PLA_P_KEY), "bez zmian");
            Record(segments.First(s => s.Key == Z.ZYLA_ODSTRZ_P_KEY), "wydolna");
            Record(segments.First(s => s.Key == Z.PERF_KEY), "niewydolne");
            c.Page9.Komentarz.Text = "Kontrola za rok.";

            // The exam name comes first, then the patient from Page1, the main vein at the top
            // level, and a heading for each leg that has a ticked segment. Each level indents by
            // three spaces: leg segments at three, and superficial veins at six under their own
            // heading. The perforators print their heading, then the findings on the next line.
            // The comment follows, then an empty line, a line with one space, and the signature.
            // The whole text must match exactly.
            Assert.Equal(
                "Naczynia żylne kończyn dolnych\n" +
                "Jan Kowalski\n" +
                "Żyła główna dolna: drożna\n" +
                "Kończyna dolna lewa\n" +
                "   Żyła podkolanowa: refluks\n" +
                "   Układ żył powierzchownych\n" +
                "      Żyła odstrzałkowa: niewydolna\n" +
                "Kończyna dolna prawa\n" +
                "   Żyła biodrowa wspólna: drożna\n" +
                "   Zatoki żylne mięśnia płaszczkowatego: bez zmian\n" +
                "   Układ żył powierzchownych\n" +
                "      Żyła odstrzałkowa: wydolna\n" +
                "Perforatory\n" +
                "   niewydolne\n" +
                "Kontrola za rok.\n" +
                "\n" +
                " \n" +
                "Badanie wykonał " + User.Current.Podpis,
                Report(module));
        }

        [Fact]
        public void FillRender_LeavesOutWhatIsNotTicked()
        {
            ZylyModule module = NewModule();
            ZylyControl c = Pages(module);
            Segment[] segments = Segments(c);
            foreach (Segment s in segments)
            {
                // Every segment gets findings text and is then unticked, so the text stays in its
                // box but must not be printed.
                Record(s, "nieoznaczony");
                s.Check.Checked = false;
            }
            // Only the segment under ZYLA_GLEB_P_KEY is ticked. The report must show the right-leg
            // heading and nothing from the left leg, the superficial group or the perforators.
            Record(segments.First(s => s.Key == Z.ZYLA_GLEB_P_KEY), "drożna");

            string report = Report(module);

            Assert.DoesNotContain("nieoznaczony", report);
            Assert.DoesNotContain("Kończyna dolna lewa", report);
            Assert.Contains("Kończyna dolna prawa\n   Żyła głęboka uda: drożna\n", report);
            Assert.DoesNotContain("powierzchownych", report);
            Assert.DoesNotContain("Perforatory", report);
            // The comment is left empty here. The text after the last finding matches what follows
            // a comment in the test above, so an empty comment adds no line of its own.
            Assert.Contains("Żyła głęboka uda: drożna\n\n \nBadanie wykonał ", report);
        }

        [Fact]
        public void Dispose_DisposesTheModulesControl()
        {
            ZylyModule module = NewModule();
            ZylyControl c = Pages(module);

            // Dispose(true) must dispose the control the module shows, and the test also expects
            // Page9 to be disposed with it.
            module.Dispose(true);

            Assert.True(c.IsDisposed);
            Assert.True(c.Page9.IsDisposed);
        }
    }
}
