/*
 * Looks up a letter group by number and one of its variants by number, and stores the resulting
 * short string as the required sound of one entry in RParray. The outer switch picks the group
 * from phonic and the inner switch picks the variant from rpsound. Each stored string is the
 * group's letters followed by the variant number, so phonic 5 with rpsound 2 gives "g2". The
 * method returns nothing and changes only ReqSoundAsString on the entry at index rp, so callers
 * read the result back from RParray afterwards. RParray is shared state of the partial Game1
 * class, and rp must index an existing entry of it.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using GarneTra;

namespace GarneTra
{
	/// <summary>
	/// This is the main type for your game
	/// </summary>
	public partial class Game1 : Microsoft.Xna.Framework.Game
	{
		/// <summary>
		/// phonic is expected in 1 to 70 and rpsound from 1 upward. Any pair not listed below
		/// writes nothing and keeps the previous string. This includes zero, negative numbers,
		/// phonic above 70, or a variant higher than the group defines. A value left by an earlier
		/// call can therefore survive. Groups define between one and six variants.
		/// </summary>
		public void SetRPSound(int phonic, int rpsound, int rp)
		{
			// Group numbering: 1 to 21 are single consonants in alphabetical order, with qu at 13.
			// 22 to 26 are the vowels a, e, i, o, u. 27 to 70 are groups of two to four letters in
			// no alphabetical order.
			switch (phonic)
			{
				case 1:
					// For example, phonic 1 with rpsound 1 stores "b1". With rpsound 2 no inner
					// case matches, so the entry keeps whatever string it already had.
					switch (rpsound)
					{
						case 1:	RParray[rp].ReqSoundAsString = "b1"; break;
					}
					break;

				case 2:
					switch (rpsound)
					{
						// Group 2 defines two variants: rpsound 1 gives "c1" and rpsound 2 gives
						// "c2". A third variant matches nothing.
						case 1: RParray[rp].ReqSoundAsString = "c1"; break;
						case 2: RParray[rp].ReqSoundAsString = "c2"; break;
					}
					break;

				case 3:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "d1"; break;
					}
					break;

				case 4:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "f1"; break;
					}
					break;

				case 5:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "g1"; break;
						case 2: RParray[rp].ReqSoundAsString = "g2"; break;
					}
					break;

				case 6:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "h1"; break;
					}
					break;

				case 7:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "j1"; break;
					}
					break;

				case 8:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "k1"; break;
					}
					break;

				case 9:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "l1"; break;
					}
					break;

				case 10:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "m1"; break;
					}
					break;

				case 11:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "n1"; break;
					}
					break;

				case 12:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "p1"; break;
					}
					break;

				case 13:
					switch (rpsound)
					{
						// Group 13 stores the two-letter prefix "qu" even though it sits among the
						// single consonants. The length of the stored string does not show where a
						// group falls in the numbering.
						case 1: RParray[rp].ReqSoundAsString = "qu1";break;
					}
					break;

				case 14:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "r1"; break;
					}
					break;

				case 15:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "s1"; break;
						case 2: RParray[rp].ReqSoundAsString = "s2"; break;
					}
					break;

				case 16:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "t1"; break;
					}
					break;

				case 17:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "v1"; break;
					}
					break;

				case 18:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "w1"; break;
					}
					break;

				case 19:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "x1"; break;
					}
					break;

				// Group 20 is the only consonant group with three variants, giving "y1" to "y3".
				case 20:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "y1"; break;
						case 2: RParray[rp].ReqSoundAsString = "y2"; break;
						case 3: RParray[rp].ReqSoundAsString = "y3"; break;
					}
					break;

				case 21:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "z1"; break;
					}
					break;

				// The vowels come after z rather than at their alphabetical places. a, e, o and u
				// each define three variants, while i at 24 defines two.
				case 22:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "a1"; break;
						case 2: RParray[rp].ReqSoundAsString = "a2"; break;
						case 3: RParray[rp].ReqSoundAsString = "a3"; break;
					}
					break;

				case 23:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "e1"; break;
						case 2: RParray[rp].ReqSoundAsString = "e2"; break;
						case 3: RParray[rp].ReqSoundAsString = "e3"; break;
					}
					break;

				case 24:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "i1"; break;
						case 2: RParray[rp].ReqSoundAsString = "i2"; break;
					}
					break;

				case 25:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "o1"; break;
						case 2: RParray[rp].ReqSoundAsString = "o2"; break;
						case 3: RParray[rp].ReqSoundAsString = "o3"; break;
					}
					break;

				case 26:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "u1"; break;
						case 2: RParray[rp].ReqSoundAsString = "u2"; break;
						case 3: RParray[rp].ReqSoundAsString = "u3"; break;
					}
					break;

				// From here on, the prefix is the whole multi-letter group, so phonic 27 with
				// rpsound 1 stores "er1".
				case 27:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "er1"; break;
					}
					break;

				case 28:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ir1"; break;
					}
					break;

				case 29:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ur1"; break;
					}
					break;

				case 30:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "wor1"; break;
					}
					break;

				case 31:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ear1"; break;
					}
					break;

				case 32:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "sh1"; break;
					}
					break;

				case 33:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ee1"; break;
					}
					break;

				case 34:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "th1"; break;
						case 2: RParray[rp].ReqSoundAsString = "th2"; break;
					}
					break;

				case 35:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ay1"; break;
					}
					break;

				case 36:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ai1"; break;
					}
					break;

				case 37:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ow1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ow2"; break;
					}
					break;

				// Group 38 defines four variants, so rpsound 1 to 4 give "ou1" to "ou4". rpsound 5
				// writes nothing.
				case 38:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ou1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ou2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ou3"; break;
						case 4: RParray[rp].ReqSoundAsString = "ou4"; break;
					}
					break;

				case 39:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "oy1"; break;
					}
					break;

				case 40:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "oi1"; break;
					}
					break;

				case 41:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "aw1"; break;
					}
					break;
				// Groups 41 and 42 each define one variant, so only rpsound 1 writes anything for
				// them.
				case 42:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "au1"; break;
					}
					break;

				case 43:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ew1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ew2"; break;
					}
					break;

				case 44:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ui1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ui2"; break;
					}
					break;

				case 45:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "oo1"; break;
						case 2: RParray[rp].ReqSoundAsString = "oo2"; break;
						case 3: RParray[rp].ReqSoundAsString = "oo3"; break;
					}
					break;

				case 46:
					// Group 46 has three variants, "ch1" to "ch3", while group 32 ("sh") has just
					// one.
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ch1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ch2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ch3"; break;
					}
					break;

				case 47:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ng1"; break;
					}
					break;

				case 48:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ea1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ea2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ea3"; break;
					}
					break;

				case 49:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ar1"; break;
					}
					break;

				case 50:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ck1"; break;
					}
					break;

				case 51:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ed1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ed2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ed3"; break;
					}
					break;

				case 52:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "or1"; break;
					}
					break;

				case 53:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "wh1"; break;
					}
					break;

				case 54:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "oa1"; break;
					}
					break;

				case 55:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ey1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ey2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ey3"; break;
					}
					break;

				case 56:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ei1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ei2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ei3"; break;
					}
					break;

				case 57:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ie1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ie2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ie3"; break;
					}
					break;

				case 58:
					switch (rpsound)
					{
						// Groups 58 and 59 are separate numbers even though "eigh1" only adds a
						// leading e to "igh1". Each group is reached only through its own phonic
						// value.
						case 1: RParray[rp].ReqSoundAsString = "igh1"; break;
					}
					break;

				case 59:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "eigh1"; break;
					}
					break;

				case 60:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "kn1"; break;
					}
					break;

				case 61:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "gn1"; break;
					}
					break;

				case 62:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "wr1"; break;
					}
					break;

				case 63:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ph1"; break;
					}
					break;

				case 64:
					switch (rpsound)
					{
						// Group 64 stores a three-letter prefix with a single variant, "dge1".
						case 1: RParray[rp].ReqSoundAsString = "dge1"; break;
					}
					break;

				case 65:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "oe1"; break;
					}
					break;

				case 66:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "gh1"; break;
					}
					break;

				case 67:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ti1"; break;
					}
					break;

				case 68:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "si1"; break;
						case 2: RParray[rp].ReqSoundAsString = "si2"; break;
					}
					break;

				case 69:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ci1"; break;
					}
					break;

				// Group 70 is the last group and the largest, with six variants, "ough1" to
				// "ough6". phonic 71 or higher falls through the outer switch without writing.
				case 70:
					switch (rpsound)
					{
						case 1: RParray[rp].ReqSoundAsString = "ough1"; break;
						case 2: RParray[rp].ReqSoundAsString = "ough2"; break;
						case 3: RParray[rp].ReqSoundAsString = "ough3"; break;
						case 4: RParray[rp].ReqSoundAsString = "ough4"; break;
						case 5: RParray[rp].ReqSoundAsString = "ough5"; break;
						case 6: RParray[rp].ReqSoundAsString = "ough6"; break;
					}
					break;
			}
		}
	}
}
