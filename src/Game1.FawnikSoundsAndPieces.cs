/*
 * Loads one element of FentavexArray with a list of sound names, a starting sound cue and two
 * counts, Crescents and LineSegs. Which values it loads depends on a number from 1 to 70. The
 * single method is a lookup table written as a switch. The caller passes the row to load and the
 * array slot to write, and every matched case writes the same five members of that slot in the
 * same order. The cue comes from soundBank, a Game1 field shared with the rest of the partial
 * class, so soundBank and FentavexArray must both be set up before this runs. Numbers outside 1 to
 * 70 leave the slot untouched.
 */
namespace GarneTra
{
    public partial class Game1
    {
        /// <summary>
        /// whichFawnik selects the table row and fentavexIndex selects the element that is written.
        /// Nothing is returned; the result is the changed array element. Calling this again for the
        /// same index with another row overwrites all five members, so a loaded slot never mixes
        /// values from two rows. Each call also runs a fresh GetCue, and the reference to the
        /// earlier cue is replaced without anything else being done with it here.
        /// </summary>
        public void LoadFawnikSoundsAndPieces(int whichFawnik, int fentavexIndex)
        {
            // Cases 1 through 70 are contiguous, and each ends in break, so nothing falls through.
            // Only the value of whichFawnik picks the row; the textual order of the cases has no
            // effect.
            switch (whichFawnik)
            {
                // Case 1 shows the pattern every case follows. It allocates a name array of
                // exactly TotalSounds slots, fills every slot, sets TotalSounds to that length,
                // fetches the cue for slot 0, then sets the two counts.
                case 1:
                    // This is the first access to FentavexArray[fentavexIndex] in the case. If the
                    // index is out of range, it throws here before any member is written, so a
                    // failed access does not leave a half-filled element.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "b1";
                    // With one name, TotalSounds is 1, and 0 is the only valid index into
                    // TotalSoundsString. TotalSounds is stored separately from the array length,
                    // so the two agree only because each case writes matching literals.
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    // The name passed to GetCue is the same literal as TotalSoundsString[0].
                    // Changing one without the other would make the active cue differ from the
                    // first listed name.
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("b1");
                    // Case 1 gives Crescents 3 and LineSegs 2. The counts are set independently of
                    // the sound names, so a row's counts can change without touching its cues.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;
                case 2:
                    // Case 2 is the first row with two names. new string[2] creates slots 0 and 1,
                    // and both are filled on the next two lines, so TotalSounds 2 matches the
                    // length. A slot left unfilled would stay null.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "c1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "c2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    // Only the first name, "c1", becomes the active cue. "c2" is stored in the
                    // list, but this method never loads a cue for it.
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("c1");
                    FentavexArray[fentavexIndex].Crescents = 3;
                    // LineSegs is 0 here. Only cases 2, 25 and 45 have zero LineSegs, and each of
                    // them has a nonzero Crescents, so no row sets both counts to zero.
                    FentavexArray[fentavexIndex].LineSegs = 0;
                    break;
                case 3:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "d1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("d1");
                    // Case 3 sets the same counts as case 1 (Crescents 3, LineSegs 2), so that
                    // pair alone does not identify a row; only the sound name differs.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;
                case 4:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "f1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("f1");
                    // Case 4 sets Crescents 1 and LineSegs 3, the same pair as cases 6 and 44.
                    // Case 44 differs by listing two names instead of one.
                    FentavexArray[fentavexIndex].Crescents = 1;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;
                case 5:
                    // Case 5 has two names like case 2, but its counts are Crescents 4 and
                    // LineSegs 2. This shows that the number of sounds and the two counts vary
                    // separately from row to row.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "g1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "g2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("g1");
                    // Crescents 4 with LineSegs 2 recurs in cases 27 and 49, which each list a
                    // single name instead of two.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;
                case 6:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "h1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("h1");
                    // Case 6 matches case 4 in every count and differs only in the single name it
                    // loads, "h1" instead of "f1".
                    FentavexArray[fentavexIndex].Crescents = 1;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;
                case 7:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "j1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("j1");
                    FentavexArray[fentavexIndex].Crescents = 1;
                    // Case 7 keeps Crescents 1 but drops LineSegs to 2. Cases 11, 26 and 28 use
                    // that same pair.
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;
                case 8:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "k1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("k1");
                    // Case 8 is the first row with Crescents 0, so LineSegs 4 carries all of its
                    // count. Zero Crescents appears in cases 8, 9, 16 through 21, 24 and 67, which
                    // is ten rows in all.
                    FentavexArray[fentavexIndex].Crescents = 0;
                    // Case 18 repeats this row's pair of Crescents 0 and LineSegs 4.
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 9:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "l1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("l1");
                    // Case 9 sets Crescents 0 and LineSegs 2, the same pair as cases 16, 17 and
                    // 19. All four rows list a single name.
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 10:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "m1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("m1");
                    // Case 10 sets Crescents 2 and LineSegs 3, a pair repeated only in case 29.
                    FentavexArray[fentavexIndex].Crescents = 2;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 11:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "n1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("n1");
                    // Case 11 shares Crescents 1 and LineSegs 2 with cases 7, 26 and 28. Case 26
                    // differs by storing three names.
                    FentavexArray[fentavexIndex].Crescents = 1;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 12:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "p1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("p1");
                    // Case 12 repeats the Crescents 3, LineSegs 2 pair of cases 1, 3 and 36. Cases
                    // 56 and 57 also use that pair, but with three names each.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 13:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "qu1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("qu1");
                    // Case 13 raises both counts at once to Crescents 5 and LineSegs 4. Cases 47
                    // and 61 use the same pair.
                    FentavexArray[fentavexIndex].Crescents = 5;
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 14:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "r1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("r1");
                    // Case 14 is the only row where both counts are 1.
                    FentavexArray[fentavexIndex].Crescents = 1;
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 15:
                    // Case 15 stores "s1" and then "s2". The order written decides which name sits
                    // at index 0, and index 0 is the name handed to GetCue two lines below.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "s1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "s2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("s1");
                    // The counts here are Crescents 2 and LineSegs 1. No other row uses this pair.
                    FentavexArray[fentavexIndex].Crescents = 2;
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 16:

                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "t1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("t1");
                    // Case 16 gives Crescents 0 and LineSegs 2, the same values as cases 9, 17 and
                    // 19.
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 17:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "v1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("v1");
                    // Case 17 is identical in counts and in name count to case 16. Only the cue
                    // name differs.
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 18:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "w1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("w1");
                    FentavexArray[fentavexIndex].Crescents = 0;
                    // Case 18 sets Crescents 0 and LineSegs 4, the same pair as case 8.
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 19:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "x1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("x1");
                    // Case 19 closes the run of Crescents 0, LineSegs 2 rows (9, 16, 17 and 19).
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 20:
                    // Case 20 is the first row with three names. Slots 0, 1 and 2 receive "y1" to
                    // "y3", TotalSounds is 3, and the highest valid index is 2.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "y1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "y2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "y3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    // Only "y1" is loaded as a cue. "y2" and "y3" stay as names in the list.
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("y1");
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 21:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "z1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("z1");
                    FentavexArray[fentavexIndex].Crescents = 0;
                    // Case 21 sets Crescents 0 and LineSegs 3, a pair shared only with case 67.
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 22:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "a1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "a2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "a3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("a1");
                    // Cases 22 and 23 have the same shape: three names each, Crescents 3 and
                    // LineSegs 1. Only the name prefix differs.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 23:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "e1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "e2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "e3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    // As in every case, the cue fetched is the slot 0 name, here "e1". "e2" and
                    // "e3" are not loaded as cues.
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("e1");
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 24:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "i1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "i2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("i1");
                    // Case 24 has the smallest sum of counts in the table, 0 + 1 = 1, although it
                    // lists two names.
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 25:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "o1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "o2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "o3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("o1");
                    // Case 25 stores three names with Crescents 4 and LineSegs 0. It is one of the
                    // three zero-LineSegs rows, along with cases 2 and 45.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 0;
                    break;

                case 26:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "u1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "u2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "u3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("u1");
                    // Case 26 is the only three-name row with Crescents 1. Its LineSegs 2 matches
                    // the single-name cases 7, 11 and 28.
                    FentavexArray[fentavexIndex].Crescents = 1;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 27:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "er1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("er1");
                    // Case 27 sets Crescents 4 and LineSegs 2, the same pair as cases 5 and 49.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 28:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ir1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ir1");
                    // Case 28 repeats the Crescents 1, LineSegs 2 pair a fourth time, after cases
                    // 7, 11 and 26.
                    FentavexArray[fentavexIndex].Crescents = 1;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 29:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ur1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ur1");
                    // Case 29 sets Crescents 2 and LineSegs 3, the same pair as case 10.
                    FentavexArray[fentavexIndex].Crescents = 2;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 30:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "wor1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("wor1");
                    // Case 30 sets both counts to 5, the same pair as case 66.
                    FentavexArray[fentavexIndex].Crescents = 5;
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 31:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ear1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ear1");
                    // Crescents 7 appears only in cases 31, 54 and 65. This row pairs it with
                    // LineSegs 3, while the other two rows pair it with LineSegs 1.
                    FentavexArray[fentavexIndex].Crescents = 7;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 32:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "sh1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("sh1");
                    // Case 32 sets Crescents 3 and LineSegs 4, shared with cases 35, 50 and 55.
                    // Case 55 differs by listing three names.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 33:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ee1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ee1");
                    // Case 33 sets Crescents 6 and LineSegs 2. Case 48 uses the same pair but
                    // stores three names instead of one.
                    FentavexArray[fentavexIndex].Crescents = 6;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 34:
                    // Case 34 has two names, "th1" and "th2", and TotalSounds is 2 to match.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "th1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "th2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("th1");
                    FentavexArray[fentavexIndex].Crescents = 1;
                    // Crescents 1 with LineSegs 5 recurs only in case 62.
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 35:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ay1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ay1");
                    FentavexArray[fentavexIndex].Crescents = 3;
                    // Case 35 repeats the Crescents 3, LineSegs 4 pair of cases 32 and 50.
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 36:

                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ai1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ai1");
                    // Case 36 uses Crescents 3 and LineSegs 2, the most repeated pair in the
                    // table. It also appears in cases 1, 3, 12, 56 and 57.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 37:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ow1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ow2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ow1");
                    // Case 37 has two names, with Crescents 4 and LineSegs 4. No other row has
                    // this pair.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 38:
                    // Case 38 is the only row with four names. It fills slots 0 to 3, sets
                    // TotalSounds to 4, and 3 is the highest valid index into its list.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[4];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ou1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ou2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ou3";
                    FentavexArray[fentavexIndex].TotalSoundsString[3] = "ou4";
                    FentavexArray[fentavexIndex].TotalSounds = 4;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ou1");
                    // The counts are Crescents 5 and LineSegs 2. No other row uses this pair.
                    FentavexArray[fentavexIndex].Crescents = 5;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 39:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "oy1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("oy1");
                    // Case 39 sets Crescents 4 and LineSegs 3, shared with cases 42 and 46. Case
                    // 46 differs by storing three names.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 40:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "oi1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("oi1");
                    FentavexArray[fentavexIndex].Crescents = 4;
                    // Case 40 sets Crescents 4 and LineSegs 1. No other row uses this pair.
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 41:

                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "aw1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("aw1");
                    FentavexArray[fentavexIndex].Crescents = 3;
                    // Case 41 sets Crescents 3 and LineSegs 5, the same as case 43, which lists
                    // two names.
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 42:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "au1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("au1");
                    FentavexArray[fentavexIndex].Crescents = 4;
                    // Case 42 repeats case 39's pair of Crescents 4 and LineSegs 3.
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 43:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ew1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ew2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ew1");
                    FentavexArray[fentavexIndex].Crescents = 3;
                    // Case 43 matches case 41's counts but carries two names, "ew1" and "ew2".
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 44:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ui1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ui2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ui1");
                    FentavexArray[fentavexIndex].Crescents = 1;
                    // Case 44 has two names with Crescents 1 and LineSegs 3, the same counts as
                    // single-name cases 4 and 6.
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 45:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "oo1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "oo2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "oo3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("oo1");
                    // Case 45 stores three names with Crescents 8 and LineSegs 0. Crescents 8
                    // otherwise appears only in case 59, and 0 is the lowest LineSegs in the
                    // table.
                    FentavexArray[fentavexIndex].Crescents = 8;
                    FentavexArray[fentavexIndex].LineSegs = 0;
                    break;

                case 46:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ch1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ch2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ch3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ch1");
                    // Case 46 stores three names with Crescents 4 and LineSegs 3, as in cases 39
                    // and 42.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 47:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ng1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ng1");
                    FentavexArray[fentavexIndex].Crescents = 5;
                    // Case 47 sets Crescents 5 and LineSegs 4, the same as cases 13 and 61.
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 48:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ea1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ea2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ea3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ea1");
                    // Case 48 has three names and the same counts as case 33 (Crescents 6,
                    // LineSegs 2).
                    FentavexArray[fentavexIndex].Crescents = 6;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 49:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ar1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ar1");
                    // Case 49 sets Crescents 4 and LineSegs 2, matching cases 5 and 27.
                    FentavexArray[fentavexIndex].Crescents = 4;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 50:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ck1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ck1");
                    FentavexArray[fentavexIndex].Crescents = 3;
                    // Case 50 sets Crescents 3 and LineSegs 4, matching cases 32, 35 and 55.
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 51:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ed1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ed2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ed3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ed1");
                    // Case 51 has three names with Crescents 6 and LineSegs 3. No other row uses
                    // this pair.
                    FentavexArray[fentavexIndex].Crescents = 6;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 52:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "or1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("or1");
                    FentavexArray[fentavexIndex].Crescents = 5;
                    // Case 52 sets Crescents 5 and LineSegs 1. No other row uses this pair.
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 53:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "wh1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("wh1");
                    FentavexArray[fentavexIndex].Crescents = 1;
                    // LineSegs 7 is the highest value in the table. It appears only here in case
                    // 53, in case 59 and in case 70.
                    FentavexArray[fentavexIndex].LineSegs = 7;
                    break;

                case 54:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "oa1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("oa1");
                    FentavexArray[fentavexIndex].Crescents = 7;
                    // Case 54 sets Crescents 7 and LineSegs 1, the same pair as case 65.
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 55:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ey1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ey2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ey3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ey1");
                    // Case 55 is a three-name row that shares Crescents 3 and LineSegs 4 with
                    // single-name cases 32, 35 and 50.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 56:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ei1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ei2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ei3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ei1");
                    // Cases 56 and 57 are alike in shape: three names each, Crescents 3 and
                    // LineSegs 2. Only the name prefixes differ.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 57:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[3];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ie1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ie2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ie3";
                    FentavexArray[fentavexIndex].TotalSounds = 3;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ie1");
                    // As in case 56, only the first of the three names, "ie1", is fetched as the
                    // cue.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 58:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "igh1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("igh1");
                    FentavexArray[fentavexIndex].Crescents = 5;
                    // Case 58 sets Crescents 5 and LineSegs 6. LineSegs 6 appears only here and in
                    // case 60.
                    FentavexArray[fentavexIndex].LineSegs = 6;
                    break;

                case 59:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "eigh1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("eigh1");
                    FentavexArray[fentavexIndex].Crescents = 8;
                    // Case 59's counts sum to 8 + 7 = 15, tied with case 64 and below only case
                    // 70's 17.
                    FentavexArray[fentavexIndex].LineSegs = 7;
                    break;

                case 60:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "kn1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("kn1");
                    FentavexArray[fentavexIndex].Crescents = 1;
                    // Case 60 sets Crescents 1 and LineSegs 6. No other row uses this pair.
                    FentavexArray[fentavexIndex].LineSegs = 6;
                    break;

                case 61:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "gn1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("gn1");
                    FentavexArray[fentavexIndex].Crescents = 5;
                    // Case 61 repeats Crescents 5 and LineSegs 4, as in cases 13 and 47.
                    FentavexArray[fentavexIndex].LineSegs = 4;
                    break;

                case 62:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "wr1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("wr1");
                    FentavexArray[fentavexIndex].Crescents = 1;
                    // Case 62 sets Crescents 1 and LineSegs 5, as in case 34.
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 63:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ph1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ph1");
                    FentavexArray[fentavexIndex].Crescents = 4;
                    // Case 63 sets Crescents 4 and LineSegs 5. No other row uses this pair.
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 64:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "dge1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("dge1");
                    // Crescents 10 is the highest value in the table. It appears only here and in
                    // case 70.
                    FentavexArray[fentavexIndex].Crescents = 10;
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 65:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "oe1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("oe1");
                    FentavexArray[fentavexIndex].Crescents = 7;
                    // Case 65 sets Crescents 7 and LineSegs 1, the same as case 54.
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 66:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "gh1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("gh1");
                    FentavexArray[fentavexIndex].Crescents = 5;
                    // Case 66 sets both counts to 5, matching case 30.
                    FentavexArray[fentavexIndex].LineSegs = 5;
                    break;

                case 67:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ti1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ti1");
                    // Case 67 is the last row with Crescents 0. Its LineSegs 3 matches case 21.
                    FentavexArray[fentavexIndex].Crescents = 0;
                    FentavexArray[fentavexIndex].LineSegs = 3;
                    break;

                case 68:
                    // Case 68 has two names, "si1" and "si2", with Crescents 2 and LineSegs 2. No
                    // other row uses this pair.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[2];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "si1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "si2";
                    FentavexArray[fentavexIndex].TotalSounds = 2;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("si1");
                    FentavexArray[fentavexIndex].Crescents = 2;
                    FentavexArray[fentavexIndex].LineSegs = 2;
                    break;

                case 69:
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[1];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ci1";
                    FentavexArray[fentavexIndex].TotalSounds = 1;
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ci1");
                    // Case 69 sets Crescents 3 and LineSegs 1. Cases 22 and 23 use the same pair
                    // but with three names.
                    FentavexArray[fentavexIndex].Crescents = 3;
                    FentavexArray[fentavexIndex].LineSegs = 1;
                    break;

                case 70:
                    // Case 70 is the largest row. Six slots are filled with "ough1" to "ough6",
                    // TotalSounds is 6, and valid indexes run from 0 to 5.
                    FentavexArray[fentavexIndex].TotalSoundsString = new string[6];
                    FentavexArray[fentavexIndex].TotalSoundsString[0] = "ough1";
                    FentavexArray[fentavexIndex].TotalSoundsString[1] = "ough2";
                    FentavexArray[fentavexIndex].TotalSoundsString[2] = "ough3";
                    FentavexArray[fentavexIndex].TotalSoundsString[3] = "ough4";
                    FentavexArray[fentavexIndex].TotalSoundsString[4] = "ough5";
                    FentavexArray[fentavexIndex].TotalSoundsString[5] = "ough6";
                    FentavexArray[fentavexIndex].TotalSounds = 6;
                    // Only "ough1" is loaded as a cue, even though five more names are stored in
                    // the list.
                    FentavexArray[fentavexIndex].ActiveSoundCue = soundBank.GetCue("ough1");
                    // Crescents 10 and LineSegs 7 are both the table maximum, which gives the
                    // largest sum, 17.
                    FentavexArray[fentavexIndex].Crescents = 10;
                    FentavexArray[fentavexIndex].LineSegs = 7;
                    break;


                // whichFawnik values of 0, below 0 or above 70 land here and write nothing. The
                // slot keeps the names, counts and cue from any earlier load, or its initial
                // values if it was never loaded.
                default:
                    break;


            }
        }
    }
}
