/*
 * Gives each id from 9641 through 9883 its own static accessor. The accessor returns the string
 * held in Cache at that id or, when that slot is null, the result of LoadString called with the id
 * and two more numbers. Across all 243 accessors, each call's second argument equals the previous
 * call's second plus third argument. The pairs therefore form one unbroken run from 5806001 to
 * 5826631, 20630 units in all. The accessors share only Cache and LoadString and need no call
 * order, and none of them writes to Cache itself.
 */
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using BLL;

namespace Localization
{
    internal partial class StringTable
    {
        /// <summary>
        /// Reads Cache at index 9641 first, and only a null there passes control to LoadString with
        /// the same id plus 5806001 and 460. Those two numbers chain into the next accessor:
        /// 5806001 + 460 = 5806461, the second argument of GetString9642.
        /// </summary>
        public static string GetString9641()
        {
            // The ?? operator returns any non-null value already in the slot without calling
            // LoadString. This line never assigns to Cache, so whether a later call skips the load
            // depends on what LoadString does with the slot.
            return Cache[9641] ?? LoadString(9641, 5806001, 460);
        }

        public static string GetString9642()
        {
            // A small third argument follows a large one here, 53 after 460: 5806461 + 53 =
            // 5806514, which GetString9643 uses next. The sizes vary freely while the sequence
            // stays gap-free.
            return Cache[9642] ?? LoadString(9642, 5806461, 53);
        }

        public static string GetString9643()
        {
            // If 467 changed without shifting later calls, 5806514 + 467 would no longer equal
            // 5806981 and the run would overlap or leave a gap. Changing one pair means moving
            // every following second argument by the same difference.
            return Cache[9643] ?? LoadString(9643, 5806514, 467);
        }

        public static string GetString9644()
        {
            return Cache[9644] ?? LoadString(9644, 5806981, 112);
        }

        public static string GetString9645()
        {
            return Cache[9645] ?? LoadString(9645, 5807093, 104);
        }

        public static string GetString9646()
        {
            // Equal third arguments do not mean a shared range: 9646 starts at 5807197 and 9649 at
            // 5807562, both with 140, giving ends of 5807337 and 5807702.
            return Cache[9646] ?? LoadString(9646, 5807197, 140);
        }

        public static string GetString9647()
        {
            return Cache[9647] ?? LoadString(9647, 5807337, 87);
        }

        public static string GetString9648()
        {
            return Cache[9648] ?? LoadString(9648, 5807424, 138);
        }

        public static string GetString9649()
        {
            // Same 140 as GetString9646, but at its own start of 5807562 and its own Cache slot,
            // so the two are fetched and cached independently.
            return Cache[9649] ?? LoadString(9649, 5807562, 140);
        }

        public static string GetString9650()
        {
            return Cache[9650] ?? LoadString(9650, 5807702, 141);
        }

        public static string GetString9651()
        {
            return Cache[9651] ?? LoadString(9651, 5807843, 164);
        }

        public static string GetString9652()
        {
            return Cache[9652] ?? LoadString(9652, 5808007, 10);
        }

        public static string GetString9653()
        {
            // 9652 and 9653 both use 10, stepping 5808007 to 5808017 to 5808027, the start
            // GetString9654 picks up.
            return Cache[9653] ?? LoadString(9653, 5808017, 10);
        }

        public static string GetString9654()
        {
            return Cache[9654] ?? LoadString(9654, 5808027, 86);
        }

        public static string GetString9655()
        {
            return Cache[9655] ?? LoadString(9655, 5808113, 20);
        }

        public static string GetString9656()
        {
            return Cache[9656] ?? LoadString(9656, 5808133, 106);
        }

        public static string GetString9657()
        {
            return Cache[9657] ?? LoadString(9657, 5808239, 13);
        }

        public static string GetString9658()
        {
            return Cache[9658] ?? LoadString(9658, 5808252, 8);
        }

        public static string GetString9659()
        {
            return Cache[9659] ?? LoadString(9659, 5808260, 97);
        }

        public static string GetString9660()
        {
            return Cache[9660] ?? LoadString(9660, 5808357, 72);
        }

        public static string GetString9661()
        {
            return Cache[9661] ?? LoadString(9661, 5808429, 53);
        }

        public static string GetString9662()
        {
            return Cache[9662] ?? LoadString(9662, 5808482, 50);
        }

        public static string GetString9663()
        {
            return Cache[9663] ?? LoadString(9663, 5808532, 82);
        }

        public static string GetString9664()
        {
            return Cache[9664] ?? LoadString(9664, 5808614, 56);
        }

        public static string GetString9665()
        {
            // Here and in the next four accessors, third arguments come in equal pairs: 56 twice,
            // 66 twice, then 355 twice. Each id still has its own Cache slot and start, 5808614
            // and 5808670 for the 56 pair.
            return Cache[9665] ?? LoadString(9665, 5808670, 56);
        }

        public static string GetString9666()
        {
            return Cache[9666] ?? LoadString(9666, 5808726, 66);
        }

        public static string GetString9667()
        {
            return Cache[9667] ?? LoadString(9667, 5808792, 66);
        }

        public static string GetString9668()
        {
            // 5808858 + 355 = 5809213, which is exactly where GetString9669 begins with the same
            // 355.
            return Cache[9668] ?? LoadString(9668, 5808858, 355);
        }

        public static string GetString9669()
        {
            // The second 355 carries the run on to 5809568, the start of GetString9670.
            return Cache[9669] ?? LoadString(9669, 5809213, 355);
        }

        public static string GetString9670()
        {
            return Cache[9670] ?? LoadString(9670, 5809568, 95);
        }

        public static string GetString9671()
        {
            return Cache[9671] ?? LoadString(9671, 5809663, 46);
        }

        public static string GetString9672()
        {
            return Cache[9672] ?? LoadString(9672, 5809709, 7);
        }

        public static string GetString9673()
        {
            // From 9672 to 9678 the third arguments stay small (7, 13, 5, 12, 9, 4, 5). The starts
            // climb only from 5809709 to 5809764, where GetString9679 opens with 220.
            return Cache[9673] ?? LoadString(9673, 5809716, 13);
        }

        public static string GetString9674()
        {
            return Cache[9674] ?? LoadString(9674, 5809729, 5);
        }

        public static string GetString9675()
        {
            return Cache[9675] ?? LoadString(9675, 5809734, 12);
        }

        public static string GetString9676()
        {
            return Cache[9676] ?? LoadString(9676, 5809746, 9);
        }

        public static string GetString9677()
        {
            return Cache[9677] ?? LoadString(9677, 5809755, 4);
        }

        public static string GetString9678()
        {
            // 5809759 + 5 = 5809764, and the much larger 220 of GetString9679 then carries the run
            // to 5809984.
            return Cache[9678] ?? LoadString(9678, 5809759, 5);
        }

        public static string GetString9679()
        {
            return Cache[9679] ?? LoadString(9679, 5809764, 220);
        }

        public static string GetString9680()
        {
            return Cache[9680] ?? LoadString(9680, 5809984, 146);
        }

        public static string GetString9681()
        {
            return Cache[9681] ?? LoadString(9681, 5810130, 141);
        }

        public static string GetString9682()
        {
            // 741 is among the largest third arguments here: 5810271 + 741 = 5811012, the start of
            // GetString9683.
            return Cache[9682] ?? LoadString(9682, 5810271, 741);
        }

        public static string GetString9683()
        {
            return Cache[9683] ?? LoadString(9683, 5811012, 219);
        }

        public static string GetString9684()
        {
            // 732 takes the run from 5811231 to 5811963. The neighbours 9683 and 9686 both use
            // 219, and 9679 and 9688 both use 220, each at a different start.
            return Cache[9684] ?? LoadString(9684, 5811231, 732);
        }

        public static string GetString9685()
        {
            return Cache[9685] ?? LoadString(9685, 5811963, 433);
        }

        public static string GetString9686()
        {
            return Cache[9686] ?? LoadString(9686, 5812396, 219);
        }

        public static string GetString9687()
        {
            return Cache[9687] ?? LoadString(9687, 5812615, 423);
        }

        public static string GetString9688()
        {
            return Cache[9688] ?? LoadString(9688, 5813038, 220);
        }

        public static string GetString9689()
        {
            // 5813258 + 465 = 5813723, then GetString9690 adds 352 to reach 5814075.
            return Cache[9689] ?? LoadString(9689, 5813258, 465);
        }

        public static string GetString9690()
        {
            return Cache[9690] ?? LoadString(9690, 5813723, 352);
        }

        public static string GetString9691()
        {
            return Cache[9691] ?? LoadString(9691, 5814075, 79);
        }

        public static string GetString9692()
        {
            return Cache[9692] ?? LoadString(9692, 5814154, 97);
        }

        public static string GetString9693()
        {
            return Cache[9693] ?? LoadString(9693, 5814251, 39);
        }

        public static string GetString9694()
        {
            return Cache[9694] ?? LoadString(9694, 5814290, 71);
        }

        public static string GetString9695()
        {
            return Cache[9695] ?? LoadString(9695, 5814361, 5);
        }

        public static string GetString9696()
        {
            return Cache[9696] ?? LoadString(9696, 5814366, 6);
        }

        public static string GetString9697()
        {
            return Cache[9697] ?? LoadString(9697, 5814372, 263);
        }

        public static string GetString9698()
        {
            return Cache[9698] ?? LoadString(9698, 5814635, 287);
        }

        public static string GetString9699()
        {
            // After 287 for 9698, this 341 takes the run from 5814922 to 5815263, where
            // GetString9700 begins with 32.
            return Cache[9699] ?? LoadString(9699, 5814922, 341);
        }

        public static string GetString9700()
        {
            return Cache[9700] ?? LoadString(9700, 5815263, 32);
        }

        public static string GetString9701()
        {
            // 9701 to 9704 alternate 15 and 118. Starting at 5815295, the sums go 5815310,
            // 5815428, 5815443, 5815561, so equal sizes still land on four separate ranges.
            return Cache[9701] ?? LoadString(9701, 5815295, 15);
        }

        public static string GetString9702()
        {
            return Cache[9702] ?? LoadString(9702, 5815310, 118);
        }

        public static string GetString9703()
        {
            return Cache[9703] ?? LoadString(9703, 5815428, 15);
        }

        public static string GetString9704()
        {
            // The last of the 15/118 alternation ends at 5815443 + 118 = 5815561, the start
            // GetString9705 uses.
            return Cache[9704] ?? LoadString(9704, 5815443, 118);
        }

        public static string GetString9705()
        {
            return Cache[9705] ?? LoadString(9705, 5815561, 47);
        }

        public static string GetString9706()
        {
            return Cache[9706] ?? LoadString(9706, 5815608, 37);
        }

        public static string GetString9707()
        {
            return Cache[9707] ?? LoadString(9707, 5815645, 18);
        }

        public static string GetString9708()
        {
            return Cache[9708] ?? LoadString(9708, 5815663, 47);
        }

        public static string GetString9709()
        {
            // 60 here and 62 for GetString9710 take the run from 5815710 through 5815770 to
            // 5815832.
            return Cache[9709] ?? LoadString(9709, 5815710, 60);
        }

        public static string GetString9710()
        {
            return Cache[9710] ?? LoadString(9710, 5815770, 62);
        }

        public static string GetString9711()
        {
            return Cache[9711] ?? LoadString(9711, 5815832, 42);
        }

        public static string GetString9712()
        {
            return Cache[9712] ?? LoadString(9712, 5815874, 45);
        }

        public static string GetString9713()
        {
            return Cache[9713] ?? LoadString(9713, 5815919, 199);
        }

        public static string GetString9714()
        {
            return Cache[9714] ?? LoadString(9714, 5816118, 10);
        }

        public static string GetString9715()
        {
            return Cache[9715] ?? LoadString(9715, 5816128, 9);
        }

        public static string GetString9716()
        {
            return Cache[9716] ?? LoadString(9716, 5816137, 81);
        }

        public static string GetString9717()
        {
            // 1 is the smallest third argument in this group: 5816218 + 1 = 5816219, the start of
            // GetString9718.
            return Cache[9717] ?? LoadString(9717, 5816218, 1);
        }

        public static string GetString9718()
        {
            return Cache[9718] ?? LoadString(9718, 5816219, 61);
        }

        public static string GetString9719()
        {
            return Cache[9719] ?? LoadString(9719, 5816280, 17);
        }

        public static string GetString9720()
        {
            return Cache[9720] ?? LoadString(9720, 5816297, 75);
        }

        public static string GetString9721()
        {
            return Cache[9721] ?? LoadString(9721, 5816372, 5);
        }

        public static string GetString9722()
        {
            // In each accessor the Cache index, the first LoadString argument and the number in
            // the method name are the same, 9722 here. If any of them differed, the method would
            // return or load the value of another id.
            return Cache[9722] ?? LoadString(9722, 5816377, 65);
        }

        public static string GetString9723()
        {
            return Cache[9723] ?? LoadString(9723, 5816442, 46);
        }

        public static string GetString9724()
        {
            // 466 moves the run from 5816488 to 5816954 before a stretch of short sizes.
            return Cache[9724] ?? LoadString(9724, 5816488, 466);
        }

        public static string GetString9725()
        {
            return Cache[9725] ?? LoadString(9725, 5816954, 75);
        }

        public static string GetString9726()
        {
            return Cache[9726] ?? LoadString(9726, 5817029, 36);
        }

        public static string GetString9727()
        {
            return Cache[9727] ?? LoadString(9727, 5817065, 21);
        }

        public static string GetString9728()
        {
            return Cache[9728] ?? LoadString(9728, 5817086, 4);
        }

        public static string GetString9729()
        {
            return Cache[9729] ?? LoadString(9729, 5817090, 8);
        }

        public static string GetString9730()
        {
            return Cache[9730] ?? LoadString(9730, 5817098, 9);
        }

        public static string GetString9731()
        {
            // 5817107 + 372 = 5817479, after which 9732 to 9740 use sizes from 4 to 37.
            return Cache[9731] ?? LoadString(9731, 5817107, 372);
        }

        public static string GetString9732()
        {
            return Cache[9732] ?? LoadString(9732, 5817479, 37);
        }

        public static string GetString9733()
        {
            return Cache[9733] ?? LoadString(9733, 5817516, 4);
        }

        public static string GetString9734()
        {
            return Cache[9734] ?? LoadString(9734, 5817520, 8);
        }

        public static string GetString9735()
        {
            return Cache[9735] ?? LoadString(9735, 5817528, 6);
        }

        public static string GetString9736()
        {
            return Cache[9736] ?? LoadString(9736, 5817534, 9);
        }

        public static string GetString9737()
        {
            return Cache[9737] ?? LoadString(9737, 5817543, 12);
        }

        public static string GetString9738()
        {
            return Cache[9738] ?? LoadString(9738, 5817555, 7);
        }

        public static string GetString9739()
        {
            return Cache[9739] ?? LoadString(9739, 5817562, 5);
        }

        public static string GetString9740()
        {
            return Cache[9740] ?? LoadString(9740, 5817567, 6);
        }

        public static string GetString9741()
        {
            // 790 is the largest third argument here: 5817573 + 790 = 5818363, where GetString9742
            // starts.
            return Cache[9741] ?? LoadString(9741, 5817573, 790);
        }

        public static string GetString9742()
        {
            return Cache[9742] ?? LoadString(9742, 5818363, 13);
        }

        public static string GetString9743()
        {
            return Cache[9743] ?? LoadString(9743, 5818376, 11);
        }

        public static string GetString9744()
        {
            return Cache[9744] ?? LoadString(9744, 5818387, 4);
        }

        public static string GetString9745()
        {
            return Cache[9745] ?? LoadString(9745, 5818391, 172);
        }

        public static string GetString9746()
        {
            return Cache[9746] ?? LoadString(9746, 5818563, 152);
        }

        public static string GetString9747()
        {
            return Cache[9747] ?? LoadString(9747, 5818715, 46);
        }

        public static string GetString9748()
        {
            // 5818761 + 68 = 5818829, handed on to GetString9749.
            return Cache[9748] ?? LoadString(9748, 5818761, 68);
        }

        public static string GetString9749()
        {
            return Cache[9749] ?? LoadString(9749, 5818829, 52);
        }

        public static string GetString9750()
        {
            return Cache[9750] ?? LoadString(9750, 5818881, 18);
        }

        public static string GetString9751()
        {
            return Cache[9751] ?? LoadString(9751, 5818899, 21);
        }

        public static string GetString9752()
        {
            return Cache[9752] ?? LoadString(9752, 5818920, 56);
        }

        public static string GetString9753()
        {
            return Cache[9753] ?? LoadString(9753, 5818976, 55);
        }

        public static string GetString9754()
        {
            // 712 carries the run from 5819031 to 5819743, followed by ten accessors whose sizes
            // are between 4 and 16.
            return Cache[9754] ?? LoadString(9754, 5819031, 712);
        }

        public static string GetString9755()
        {
            return Cache[9755] ?? LoadString(9755, 5819743, 11);
        }

        public static string GetString9756()
        {
            return Cache[9756] ?? LoadString(9756, 5819754, 6);
        }

        public static string GetString9757()
        {
            return Cache[9757] ?? LoadString(9757, 5819760, 5);
        }

        public static string GetString9758()
        {
            return Cache[9758] ?? LoadString(9758, 5819765, 4);
        }

        public static string GetString9759()
        {
            return Cache[9759] ?? LoadString(9759, 5819769, 16);
        }

        public static string GetString9760()
        {
            return Cache[9760] ?? LoadString(9760, 5819785, 7);
        }

        public static string GetString9761()
        {
            return Cache[9761] ?? LoadString(9761, 5819792, 8);
        }

        public static string GetString9762()
        {
            return Cache[9762] ?? LoadString(9762, 5819800, 11);
        }

        public static string GetString9763()
        {
            return Cache[9763] ?? LoadString(9763, 5819811, 9);
        }

        public static string GetString9764()
        {
            return Cache[9764] ?? LoadString(9764, 5819820, 5);
        }

        public static string GetString9765()
        {
            // 5819825 + 298 = 5820123, the start of GetString9766.
            return Cache[9765] ?? LoadString(9765, 5819825, 298);
        }

        public static string GetString9766()
        {
            return Cache[9766] ?? LoadString(9766, 5820123, 51);
        }

        public static string GetString9767()
        {
            return Cache[9767] ?? LoadString(9767, 5820174, 11);
        }

        public static string GetString9768()
        {
            return Cache[9768] ?? LoadString(9768, 5820185, 10);
        }

        public static string GetString9769()
        {
            return Cache[9769] ?? LoadString(9769, 5820195, 12);
        }

        public static string GetString9770()
        {
            // 248 appears here and again at GetString9797. This one spans 5820207 to 5820455 and
            // the other 5822033 to 5822281, so the ranges never meet.
            return Cache[9770] ?? LoadString(9770, 5820207, 248);
        }

        public static string GetString9771()
        {
            return Cache[9771] ?? LoadString(9771, 5820455, 53);
        }

        public static string GetString9772()
        {
            return Cache[9772] ?? LoadString(9772, 5820508, 14);
        }

        public static string GetString9773()
        {
            return Cache[9773] ?? LoadString(9773, 5820522, 214);
        }

        public static string GetString9774()
        {
            return Cache[9774] ?? LoadString(9774, 5820736, 5);
        }

        public static string GetString9775()
        {
            return Cache[9775] ?? LoadString(9775, 5820741, 14);
        }

        public static string GetString9776()
        {
            return Cache[9776] ?? LoadString(9776, 5820755, 17);
        }

        public static string GetString9777()
        {
            return Cache[9777] ?? LoadString(9777, 5820772, 6);
        }

        public static string GetString9778()
        {
            return Cache[9778] ?? LoadString(9778, 5820778, 9);
        }

        public static string GetString9779()
        {
            return Cache[9779] ?? LoadString(9779, 5820787, 13);
        }

        public static string GetString9780()
        {
            return Cache[9780] ?? LoadString(9780, 5820800, 7);
        }

        public static string GetString9781()
        {
            return Cache[9781] ?? LoadString(9781, 5820807, 10);
        }

        public static string GetString9782()
        {
            return Cache[9782] ?? LoadString(9782, 5820817, 4);
        }

        public static string GetString9783()
        {
            return Cache[9783] ?? LoadString(9783, 5820821, 7);
        }

        public static string GetString9784()
        {
            // 5820828 + 345 = 5821173, the start of GetString9785.
            return Cache[9784] ?? LoadString(9784, 5820828, 345);
        }

        public static string GetString9785()
        {
            return Cache[9785] ?? LoadString(9785, 5821173, 50);
        }

        public static string GetString9786()
        {
            return Cache[9786] ?? LoadString(9786, 5821223, 48);
        }

        public static string GetString9787()
        {
            return Cache[9787] ?? LoadString(9787, 5821271, 18);
        }

        public static string GetString9788()
        {
            // 304 takes the run from 5821289 to 5821593.
            return Cache[9788] ?? LoadString(9788, 5821289, 304);
        }

        public static string GetString9789()
        {
            return Cache[9789] ?? LoadString(9789, 5821593, 9);
        }

        public static string GetString9790()
        {
            return Cache[9790] ?? LoadString(9790, 5821602, 54);
        }

        public static string GetString9791()
        {
            return Cache[9791] ?? LoadString(9791, 5821656, 22);
        }

        public static string GetString9792()
        {
            return Cache[9792] ?? LoadString(9792, 5821678, 112);
        }

        public static string GetString9793()
        {
            return Cache[9793] ?? LoadString(9793, 5821790, 20);
        }

        public static string GetString9794()
        {
            return Cache[9794] ?? LoadString(9794, 5821810, 16);
        }

        public static string GetString9795()
        {
            return Cache[9795] ?? LoadString(9795, 5821826, 132);
        }

        public static string GetString9796()
        {
            return Cache[9796] ?? LoadString(9796, 5821958, 75);
        }

        public static string GetString9797()
        {
            // The second 248, starting at 5822033 and ending at 5822281, where GetString9798
            // continues with 22.
            return Cache[9797] ?? LoadString(9797, 5822033, 248);
        }

        public static string GetString9798()
        {
            return Cache[9798] ?? LoadString(9798, 5822281, 22);
        }

        public static string GetString9799()
        {
            return Cache[9799] ?? LoadString(9799, 5822303, 251);
        }

        public static string GetString9800()
        {
            return Cache[9800] ?? LoadString(9800, 5822554, 79);
        }

        public static string GetString9801()
        {
            return Cache[9801] ?? LoadString(9801, 5822633, 18);
        }

        public static string GetString9802()
        {
            return Cache[9802] ?? LoadString(9802, 5822651, 7);
        }

        public static string GetString9803()
        {
            return Cache[9803] ?? LoadString(9803, 5822658, 56);
        }

        public static string GetString9804()
        {
            return Cache[9804] ?? LoadString(9804, 5822714, 18);
        }

        public static string GetString9805()
        {
            return Cache[9805] ?? LoadString(9805, 5822732, 117);
        }

        public static string GetString9806()
        {
            return Cache[9806] ?? LoadString(9806, 5822849, 17);
        }

        public static string GetString9807()
        {
            return Cache[9807] ?? LoadString(9807, 5822866, 24);
        }

        public static string GetString9808()
        {
            return Cache[9808] ?? LoadString(9808, 5822890, 25);
        }

        public static string GetString9809()
        {
            return Cache[9809] ?? LoadString(9809, 5822915, 134);
        }

        public static string GetString9810()
        {
            // 5823049 + 229 = 5823278, handed to GetString9811.
            return Cache[9810] ?? LoadString(9810, 5823049, 229);
        }

        public static string GetString9811()
        {
            return Cache[9811] ?? LoadString(9811, 5823278, 69);
        }

        public static string GetString9812()
        {
            return Cache[9812] ?? LoadString(9812, 5823347, 15);
        }

        public static string GetString9813()
        {
            return Cache[9813] ?? LoadString(9813, 5823362, 48);
        }

        public static string GetString9814()
        {
            return Cache[9814] ?? LoadString(9814, 5823410, 23);
        }

        public static string GetString9815()
        {
            return Cache[9815] ?? LoadString(9815, 5823433, 16);
        }

        public static string GetString9816()
        {
            // 110 moves the run from 5823449 to 5823559. GetString9815 and GetString9817 on either
            // side both use 16.
            return Cache[9816] ?? LoadString(9816, 5823449, 110);
        }

        public static string GetString9817()
        {
            return Cache[9817] ?? LoadString(9817, 5823559, 16);
        }

        public static string GetString9818()
        {
            return Cache[9818] ?? LoadString(9818, 5823575, 97);
        }

        public static string GetString9819()
        {
            return Cache[9819] ?? LoadString(9819, 5823672, 58);
        }

        public static string GetString9820()
        {
            return Cache[9820] ?? LoadString(9820, 5823730, 11);
        }

        public static string GetString9821()
        {
            return Cache[9821] ?? LoadString(9821, 5823741, 4);
        }

        public static string GetString9822()
        {
            return Cache[9822] ?? LoadString(9822, 5823745, 17);
        }

        public static string GetString9823()
        {
            return Cache[9823] ?? LoadString(9823, 5823762, 50);
        }

        public static string GetString9824()
        {
            return Cache[9824] ?? LoadString(9824, 5823812, 5);
        }

        public static string GetString9825()
        {
            return Cache[9825] ?? LoadString(9825, 5823817, 4);
        }

        public static string GetString9826()
        {
            return Cache[9826] ?? LoadString(9826, 5823821, 16);
        }

        public static string GetString9827()
        {
            return Cache[9827] ?? LoadString(9827, 5823837, 17);
        }

        public static string GetString9828()
        {
            return Cache[9828] ?? LoadString(9828, 5823854, 10);
        }

        public static string GetString9829()
        {
            return Cache[9829] ?? LoadString(9829, 5823864, 5);
        }

        public static string GetString9830()
        {
            return Cache[9830] ?? LoadString(9830, 5823869, 7);
        }

        public static string GetString9831()
        {
            return Cache[9831] ?? LoadString(9831, 5823876, 11);
        }

        public static string GetString9832()
        {
            return Cache[9832] ?? LoadString(9832, 5823887, 6);
        }

        public static string GetString9833()
        {
            return Cache[9833] ?? LoadString(9833, 5823893, 6);
        }

        public static string GetString9834()
        {
            // A third argument of 2 advances the run only from 5823899 to 5823901.
            return Cache[9834] ?? LoadString(9834, 5823899, 2);
        }

        public static string GetString9835()
        {
            return Cache[9835] ?? LoadString(9835, 5823901, 7);
        }

        public static string GetString9836()
        {
            return Cache[9836] ?? LoadString(9836, 5823908, 89);
        }

        public static string GetString9837()
        {
            return Cache[9837] ?? LoadString(9837, 5823997, 45);
        }

        public static string GetString9838()
        {
            return Cache[9838] ?? LoadString(9838, 5824042, 31);
        }

        public static string GetString9839()
        {
            return Cache[9839] ?? LoadString(9839, 5824073, 22);
        }

        public static string GetString9840()
        {
            return Cache[9840] ?? LoadString(9840, 5824095, 18);
        }

        public static string GetString9841()
        {
            return Cache[9841] ?? LoadString(9841, 5824113, 11);
        }

        public static string GetString9842()
        {
            return Cache[9842] ?? LoadString(9842, 5824124, 22);
        }

        public static string GetString9843()
        {
            return Cache[9843] ?? LoadString(9843, 5824146, 5);
        }

        public static string GetString9844()
        {
            return Cache[9844] ?? LoadString(9844, 5824151, 9);
        }

        public static string GetString9845()
        {
            return Cache[9845] ?? LoadString(9845, 5824160, 20);
        }

        public static string GetString9846()
        {
            return Cache[9846] ?? LoadString(9846, 5824180, 10);
        }

        public static string GetString9847()
        {
            return Cache[9847] ?? LoadString(9847, 5824190, 25);
        }

        public static string GetString9848()
        {
            return Cache[9848] ?? LoadString(9848, 5824215, 4);
        }

        public static string GetString9849()
        {
            return Cache[9849] ?? LoadString(9849, 5824219, 15);
        }

        public static string GetString9850()
        {
            // 36 appears here and at GetString9854, spanning 5824234 to 5824270 and 5824320 to
            // 5824356. The equal sizes sit at distinct starts.
            return Cache[9850] ?? LoadString(9850, 5824234, 36);
        }

        public static string GetString9851()
        {
            return Cache[9851] ?? LoadString(9851, 5824270, 10);
        }

        public static string GetString9852()
        {
            return Cache[9852] ?? LoadString(9852, 5824280, 15);
        }

        public static string GetString9853()
        {
            return Cache[9853] ?? LoadString(9853, 5824295, 25);
        }

        public static string GetString9854()
        {
            return Cache[9854] ?? LoadString(9854, 5824320, 36);
        }

        public static string GetString9855()
        {
            return Cache[9855] ?? LoadString(9855, 5824356, 11);
        }

        public static string GetString9856()
        {
            // 9856 and 9857 both use 14, moving the run from 5824367 to 5824381 to 5824395.
            return Cache[9856] ?? LoadString(9856, 5824367, 14);
        }

        public static string GetString9857()
        {
            return Cache[9857] ?? LoadString(9857, 5824381, 14);
        }

        public static string GetString9858()
        {
            return Cache[9858] ?? LoadString(9858, 5824395, 8);
        }

        public static string GetString9859()
        {
            return Cache[9859] ?? LoadString(9859, 5824403, 18);
        }

        public static string GetString9860()
        {
            return Cache[9860] ?? LoadString(9860, 5824421, 10);
        }

        public static string GetString9861()
        {
            return Cache[9861] ?? LoadString(9861, 5824431, 12);
        }

        public static string GetString9862()
        {
            return Cache[9862] ?? LoadString(9862, 5824443, 7);
        }

        public static string GetString9863()
        {
            return Cache[9863] ?? LoadString(9863, 5824450, 12);
        }

        public static string GetString9864()
        {
            return Cache[9864] ?? LoadString(9864, 5824462, 13);
        }

        public static string GetString9865()
        {
            // 5824475 + 468 = 5824943, after a long stretch of sizes under 40.
            return Cache[9865] ?? LoadString(9865, 5824475, 468);
        }

        public static string GetString9866()
        {
            return Cache[9866] ?? LoadString(9866, 5824943, 12);
        }

        public static string GetString9867()
        {
            // 2 moves the run from 5824955 to 5824957, the start of GetString9868.
            return Cache[9867] ?? LoadString(9867, 5824955, 2);
        }

        public static string GetString9868()
        {
            return Cache[9868] ?? LoadString(9868, 5824957, 11);
        }

        public static string GetString9869()
        {
            return Cache[9869] ?? LoadString(9869, 5824968, 418);
        }

        public static string GetString9870()
        {
            // Between two large ranges, 3 advances the run from 5825386 to 5825389, where
            // GetString9871 starts.
            return Cache[9870] ?? LoadString(9870, 5825386, 3);
        }

        public static string GetString9871()
        {
            // 486 takes the run from 5825389 to 5825875, and GetString9872 adds 441 to reach
            // 5826316.
            return Cache[9871] ?? LoadString(9871, 5825389, 486);
        }

        public static string GetString9872()
        {
            // 5825875 + 441 = 5826316, the start of GetString9873 with 11.
            return Cache[9872] ?? LoadString(9872, 5825875, 441);
        }

        public static string GetString9873()
        {
            return Cache[9873] ?? LoadString(9873, 5826316, 11);
        }

        public static string GetString9874()
        {
            return Cache[9874] ?? LoadString(9874, 5826327, 19);
        }

        public static string GetString9875()
        {
            return Cache[9875] ?? LoadString(9875, 5826346, 47);
        }

        public static string GetString9876()
        {
            return Cache[9876] ?? LoadString(9876, 5826393, 32);
        }

        public static string GetString9877()
        {
            return Cache[9877] ?? LoadString(9877, 5826425, 41);
        }

        public static string GetString9878()
        {
            return Cache[9878] ?? LoadString(9878, 5826466, 9);
        }

        public static string GetString9879()
        {
            return Cache[9879] ?? LoadString(9879, 5826475, 13);
        }

        public static string GetString9880()
        {
            return Cache[9880] ?? LoadString(9880, 5826488, 18);
        }

        public static string GetString9881()
        {
            // 5826506 + 62 = 5826568, then GetString9882 adds 56 to reach 5826624.
            return Cache[9881] ?? LoadString(9881, 5826506, 62);
        }

        public static string GetString9882()
        {
            return Cache[9882] ?? LoadString(9882, 5826568, 56);
        }

        public static string GetString9883()
        {
            // This is the highest id in the group, and its range ends at 5826624 + 7 = 5826631,
            // which closes the run that began at 5806001.
            return Cache[9883] ?? LoadString(9883, 5826624, 7);
        }
    }
}
