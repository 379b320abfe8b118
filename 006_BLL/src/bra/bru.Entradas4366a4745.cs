/*
 * Provides 380 parameterless static string accessors on the partial class bru, with slot numbers
 * 4366 through 4745. Each accessor reads its own slot of dlg and returns that value if it is not
 * null. Only a null slot leads to a call of dlh, which gets the same slot number, a start position
 * and a length. The positions are laid out end to end, so one accessor's start plus its length
 * gives the next accessor's start. The file keeps no state of its own; it shares dlg and dlh with
 * the rest of bru.
 */
namespace bra
{
    internal partial class bru
    {
        /// <summary>
        /// Trace: when dlg[4366] is null, dlh receives 4366, 4968041 and 51, which span positions
        /// 4968041 through 4968091. A non-null slot short-circuits the ?? operator, even if it
        /// holds an empty string, so dlh is not called and its arguments are not evaluated.
        /// </summary>
        public static string apZ() => dlg[4366] ?? dlh(4366, 4968041, 51);

        /// <summary>
        /// Starts at 4968092, which is 4968041 + 51 from apZ, so the two ranges touch without
        /// overlapping. C# names are case-sensitive, so apz and apZ are separate members that
        /// differ only in the case of their last letter.
        /// </summary>
        public static string apz() => dlg[4367] ?? dlh(4367, 4968092, 84);

        /// <summary>
        /// 4968092 + 84 = 4968176 continues the chain. The slot number goes up by one per accessor,
        /// from 4367 to 4368. The same number indexes dlg and is dlh's first argument, which keeps
        /// the cached read and the fallback tied to one entry.
        /// </summary>
        public static string aQA() => dlg[4368] ?? dlh(4368, 4968176, 38);

        public static string aQa() => dlg[4369] ?? dlh(4369, 4968214, 34);

        /// <summary>
        /// One of the longer entries near the start: 140 positions from 4968248 end at 4968387, so
        /// aQb's start is 4968388.
        /// </summary>
        public static string aQB() => dlg[4370] ?? dlh(4370, 4968248, 140);

        public static string aQb() => dlg[4371] ?? dlh(4371, 4968388, 49);

        public static string aQC() => dlg[4372] ?? dlh(4372, 4968437, 123);

        public static string aQc() => dlg[4373] ?? dlh(4373, 4968560, 35);

        public static string aQD() => dlg[4374] ?? dlh(4374, 4968595, 111);

        public static string aQd() => dlg[4375] ?? dlh(4375, 4968706, 60);

        public static string aQE() => dlg[4376] ?? dlh(4376, 4968766, 74);

        public static string aQe() => dlg[4377] ?? dlh(4377, 4968840, 69);

        public static string aQF() => dlg[4378] ?? dlh(4378, 4968909, 57);

        public static string aQf() => dlg[4379] ?? dlh(4379, 4968966, 81);

        public static string aQG() => dlg[4380] ?? dlh(4380, 4969047, 89);

        /// <summary>
        /// 217 positions from 4969136 end at 4969352, and aQH starts at 4969353 to match.
        /// </summary>
        public static string aQg() => dlg[4381] ?? dlh(4381, 4969136, 217);

        public static string aQH() => dlg[4382] ?? dlh(4382, 4969353, 45);

        public static string aQh() => dlg[4383] ?? dlh(4383, 4969398, 53);

        /// <summary>
        /// Lengths 30 and 27 chain as 4969451 + 30 = 4969481 for aQi, then 4969481 + 27 = 4969508
        /// for aQJ.
        /// </summary>
        public static string aQI() => dlg[4384] ?? dlh(4384, 4969451, 30);

        public static string aQi() => dlg[4385] ?? dlh(4385, 4969481, 27);

        public static string aQJ() => dlg[4386] ?? dlh(4386, 4969508, 45);

        public static string aQj() => dlg[4387] ?? dlh(4387, 4969553, 20);

        public static string aQK() => dlg[4388] ?? dlh(4388, 4969573, 24);

        /// <summary>
        /// Short entry: length 8 from 4969597 covers 4969597 to 4969604, so aQL begins at 4969605.
        /// </summary>
        public static string aQk() => dlg[4389] ?? dlh(4389, 4969597, 8);

        public static string aQL() => dlg[4390] ?? dlh(4390, 4969605, 9);

        public static string aQl() => dlg[4391] ?? dlh(4391, 4969614, 73);

        public static string aQM() => dlg[4392] ?? dlh(4392, 4969687, 30);

        public static string aQm() => dlg[4393] ?? dlh(4393, 4969717, 27);

        public static string aQN() => dlg[4394] ?? dlh(4394, 4969744, 61);

        public static string aQn() => dlg[4395] ?? dlh(4395, 4969805, 19);

        public static string aQO() => dlg[4396] ?? dlh(4396, 4969824, 43);

        public static string aQo() => dlg[4397] ?? dlh(4397, 4969867, 18);

        /// <summary>
        /// Length 7 from 4969885 ends at 4969891, and the next accessor takes 4969892.
        /// </summary>
        public static string aQP() => dlg[4398] ?? dlh(4398, 4969885, 7);

        public static string aQp() => dlg[4399] ?? dlh(4399, 4969892, 83);

        public static string aQQ() => dlg[4400] ?? dlh(4400, 4969975, 27);

        public static string aQq() => dlg[4401] ?? dlh(4401, 4970002, 25);

        public static string aQR() => dlg[4402] ?? dlh(4402, 4970027, 22);

        public static string aQr() => dlg[4403] ?? dlh(4403, 4970049, 11);

        public static string aQS() => dlg[4404] ?? dlh(4404, 4970060, 77);

        public static string aQs() => dlg[4405] ?? dlh(4405, 4970137, 29);

        public static string aQT() => dlg[4406] ?? dlh(4406, 4970166, 62);

        public static string aQt() => dlg[4407] ?? dlh(4407, 4970228, 45);

        public static string aQU() => dlg[4408] ?? dlh(4408, 4970273, 38);

        public static string aQu() => dlg[4409] ?? dlh(4409, 4970311, 87);

        public static string aQV() => dlg[4410] ?? dlh(4410, 4970398, 48);

        public static string aQv() => dlg[4411] ?? dlh(4411, 4970446, 56);

        public static string aQW() => dlg[4412] ?? dlh(4412, 4970502, 35);

        public static string aQw() => dlg[4413] ?? dlh(4413, 4970537, 32);

        public static string aQX() => dlg[4414] ?? dlh(4414, 4970569, 25);

        public static string aQx() => dlg[4415] ?? dlh(4415, 4970594, 86);

        public static string aQY() => dlg[4416] ?? dlh(4416, 4970680, 34);

        public static string aQy() => dlg[4417] ?? dlh(4417, 4970714, 68);

        public static string aQZ() => dlg[4418] ?? dlh(4418, 4970782, 51);

        public static string aQz() => dlg[4419] ?? dlh(4419, 4970833, 91);

        /// <summary>
        /// The names move from the aQ prefix to the aq prefix here, but the slot sequence has no
        /// gap: aQz used 4419 and this accessor uses 4420. The start also follows on, since 4970833
        /// + 91 = 4970924.
        /// </summary>
        public static string aqA() => dlg[4420] ?? dlh(4420, 4970924, 50);

        public static string aqa() => dlg[4421] ?? dlh(4421, 4970974, 58);

        public static string aqB() => dlg[4422] ?? dlh(4422, 4971032, 36);

        public static string aqb() => dlg[4423] ?? dlh(4423, 4971068, 33);

        public static string aqC() => dlg[4424] ?? dlh(4424, 4971101, 27);

        public static string aqc() => dlg[4425] ?? dlh(4425, 4971128, 92);

        public static string aqD() => dlg[4426] ?? dlh(4426, 4971220, 35);

        public static string aqd() => dlg[4427] ?? dlh(4427, 4971255, 72);

        public static string aqE() => dlg[4428] ?? dlh(4428, 4971327, 55);

        public static string aqe() => dlg[4429] ?? dlh(4429, 4971382, 77);

        public static string aqF() => dlg[4430] ?? dlh(4430, 4971459, 43);

        public static string aqf() => dlg[4431] ?? dlh(4431, 4971502, 51);

        public static string aqG() => dlg[4432] ?? dlh(4432, 4971553, 40);

        public static string aqg() => dlg[4433] ?? dlh(4433, 4971593, 37);

        public static string aqH() => dlg[4434] ?? dlh(4434, 4971630, 20);

        public static string aqh() => dlg[4435] ?? dlh(4435, 4971650, 9);

        public static string aqI() => dlg[4436] ?? dlh(4436, 4971659, 71);

        public static string aqi() => dlg[4437] ?? dlh(4437, 4971730, 39);

        public static string aqJ() => dlg[4438] ?? dlh(4438, 4971769, 58);

        public static string aqj() => dlg[4439] ?? dlh(4439, 4971827, 41);

        public static string aqK() => dlg[4440] ?? dlh(4440, 4971868, 88);

        public static string aqk() => dlg[4441] ?? dlh(4441, 4971956, 49);

        public static string aqL() => dlg[4442] ?? dlh(4442, 4972005, 57);

        public static string aql() => dlg[4443] ?? dlh(4443, 4972062, 36);

        public static string aqM() => dlg[4444] ?? dlh(4444, 4972098, 33);

        public static string aqm() => dlg[4445] ?? dlh(4445, 4972131, 24);

        public static string aqN() => dlg[4446] ?? dlh(4446, 4972155, 85);

        public static string aqn() => dlg[4447] ?? dlh(4447, 4972240, 35);

        public static string aqO() => dlg[4448] ?? dlh(4448, 4972275, 68);

        public static string aqo() => dlg[4449] ?? dlh(4449, 4972343, 51);

        /// <summary>
        /// 264 positions from 4972394 end at 4972657, which gives aqp its start of 4972658.
        /// </summary>
        public static string aqP() => dlg[4450] ?? dlh(4450, 4972394, 264);

        public static string aqp() => dlg[4451] ?? dlh(4451, 4972658, 51);

        public static string aqQ() => dlg[4452] ?? dlh(4452, 4972709, 88);

        public static string aqq() => dlg[4453] ?? dlh(4453, 4972797, 26);

        public static string aqR() => dlg[4454] ?? dlh(4454, 4972823, 23);

        public static string aqr() => dlg[4455] ?? dlh(4455, 4972846, 18);

        public static string aqS() => dlg[4456] ?? dlh(4456, 4972864, 106);

        public static string aqs() => dlg[4457] ?? dlh(4457, 4972970, 25);

        public static string aqT() => dlg[4458] ?? dlh(4458, 4972995, 64);

        /// <summary>
        /// 471 from 4973059 makes 4973530 the next start, which aqU uses. Every start is a literal,
        /// so changing one length alone does not move any later start; the ranges would then
        /// overlap or leave a gap.
        /// </summary>
        public static string aqt() => dlg[4459] ?? dlh(4459, 4973059, 471);

        public static string aqU() => dlg[4460] ?? dlh(4460, 4973530, 41);

        /// <summary>
        /// 691 positions from 4973571 reach 4974261. aqV then starts at 4974262 with length 258,
        /// and 4974262 + 258 = 4974520 is aqv's start.
        /// </summary>
        public static string aqu() => dlg[4461] ?? dlh(4461, 4973571, 691);

        public static string aqV() => dlg[4462] ?? dlh(4462, 4974262, 258);

        public static string aqv() => dlg[4463] ?? dlh(4463, 4974520, 139);

        public static string aqW() => dlg[4464] ?? dlh(4464, 4974659, 31);

        public static string aqw() => dlg[4465] ?? dlh(4465, 4974690, 64);

        public static string aqX() => dlg[4466] ?? dlh(4466, 4974754, 31);

        public static string aqx() => dlg[4467] ?? dlh(4467, 4974785, 7);

        public static string aqY() => dlg[4468] ?? dlh(4468, 4974792, 72);

        /// <summary>
        /// 350 from 4974864 ends at 4975213, so aqZ starts at 4975214 and takes 180 more, ending at
        /// 4975393.
        /// </summary>
        public static string aqy() => dlg[4469] ?? dlh(4469, 4974864, 350);

        public static string aqZ() => dlg[4470] ?? dlh(4470, 4975214, 180);

        public static string aqz() => dlg[4471] ?? dlh(4471, 4975394, 44);

        /// <summary>
        /// The aR prefix begins at slot 4472. 4975394 + 44 from aqz gives 4975438 as this start.
        /// </summary>
        public static string aRA() => dlg[4472] ?? dlh(4472, 4975438, 168);

        public static string aRa() => dlg[4473] ?? dlh(4473, 4975606, 85);

        public static string aRB() => dlg[4474] ?? dlh(4474, 4975691, 340);

        public static string aRb() => dlg[4475] ?? dlh(4475, 4976031, 66);

        public static string aRC() => dlg[4476] ?? dlh(4476, 4976097, 30);

        public static string aRc() => dlg[4477] ?? dlh(4477, 4976127, 18);

        public static string aRD() => dlg[4478] ?? dlh(4478, 4976145, 33);

        public static string aRd() => dlg[4479] ?? dlh(4479, 4976178, 21);

        public static string aRE() => dlg[4480] ?? dlh(4480, 4976199, 40);

        public static string aRe() => dlg[4481] ?? dlh(4481, 4976239, 21);

        public static string aRF() => dlg[4482] ?? dlh(4482, 4976260, 176);

        public static string aRf() => dlg[4483] ?? dlh(4483, 4976436, 44);

        public static string aRG() => dlg[4484] ?? dlh(4484, 4976480, 53);

        public static string aRg() => dlg[4485] ?? dlh(4485, 4976533, 21);

        public static string aRH() => dlg[4486] ?? dlh(4486, 4976554, 228);

        /// <summary>
        /// 276 positions from 4976782 end at 4977057, and aRI picks up at 4977058.
        /// </summary>
        public static string aRh() => dlg[4487] ?? dlh(4487, 4976782, 276);

        public static string aRI() => dlg[4488] ?? dlh(4488, 4977058, 56);

        /// <summary>
        /// 732 from 4977114 ends at 4977845, so aRJ starts at 4977846.
        /// </summary>
        public static string aRi() => dlg[4489] ?? dlh(4489, 4977114, 732);

        public static string aRJ() => dlg[4490] ?? dlh(4490, 4977846, 37);

        public static string aRj() => dlg[4491] ?? dlh(4491, 4977883, 63);

        public static string aRK() => dlg[4492] ?? dlh(4492, 4977946, 53);

        public static string aRk() => dlg[4493] ?? dlh(4493, 4977999, 622);

        /// <summary>
        /// Three long entries in a row: 622 from 4977999 leads to 4978621 here, 656 more leads to
        /// 4979277 for aRl, and 699 more leads to 4979976 for aRM.
        /// </summary>
        public static string aRL() => dlg[4494] ?? dlh(4494, 4978621, 656);

        public static string aRl() => dlg[4495] ?? dlh(4495, 4979277, 699);

        public static string aRM() => dlg[4496] ?? dlh(4496, 4979976, 19);

        public static string aRm() => dlg[4497] ?? dlh(4497, 4979995, 431);

        public static string aRN() => dlg[4498] ?? dlh(4498, 4980426, 486);

        public static string aRn() => dlg[4499] ?? dlh(4499, 4980912, 502);

        /// <summary>
        /// aRn and aRO both have length 502, but their starts are exactly 502 apart (4980912 and
        /// 4981414). They cover adjacent, separate ranges even though their sizes match.
        /// </summary>
        public static string aRO() => dlg[4500] ?? dlh(4500, 4981414, 502);

        public static string aRo() => dlg[4501] ?? dlh(4501, 4981916, 83);

        public static string aRP() => dlg[4502] ?? dlh(4502, 4981999, 504);

        public static string aRp() => dlg[4503] ?? dlh(4503, 4982503, 39);

        public static string aRQ() => dlg[4504] ?? dlh(4504, 4982542, 75);

        public static string aRq() => dlg[4505] ?? dlh(4505, 4982617, 552);

        /// <summary>
        /// 552 from 4982617 for aRq gives 4983169 here, and 594 more gives 4983763 for aRr.
        /// </summary>
        public static string aRR() => dlg[4506] ?? dlh(4506, 4983169, 594);

        public static string aRr() => dlg[4507] ?? dlh(4507, 4983763, 166);

        public static string aRS() => dlg[4508] ?? dlh(4508, 4983929, 13);

        public static string aRs() => dlg[4509] ?? dlh(4509, 4983942, 119);

        public static string aRT() => dlg[4510] ?? dlh(4510, 4984061, 144);

        public static string aRt() => dlg[4511] ?? dlh(4511, 4984205, 31);

        public static string aRU() => dlg[4512] ?? dlh(4512, 4984236, 67);

        public static string aRu() => dlg[4513] ?? dlh(4513, 4984303, 356);

        public static string aRV() => dlg[4514] ?? dlh(4514, 4984659, 41);

        public static string aRv() => dlg[4515] ?? dlh(4515, 4984700, 282);

        public static string aRW() => dlg[4516] ?? dlh(4516, 4984982, 61);

        public static string aRw() => dlg[4517] ?? dlh(4517, 4985043, 82);

        public static string aRX() => dlg[4518] ?? dlh(4518, 4985125, 43);

        public static string aRx() => dlg[4519] ?? dlh(4519, 4985168, 86);

        public static string aRY() => dlg[4520] ?? dlh(4520, 4985254, 18);

        public static string aRy() => dlg[4521] ?? dlh(4521, 4985272, 23);

        /// <summary>
        /// 588 from 4985295 ends at 4985882, and aRz starts at 4985883 with length 307.
        /// </summary>
        public static string aRZ() => dlg[4522] ?? dlh(4522, 4985295, 588);

        public static string aRz() => dlg[4523] ?? dlh(4523, 4985883, 307);

        /// <summary>
        /// The ar prefix begins at slot 4524. 4985883 + 307 from aRz gives 4986190.
        /// </summary>
        public static string arA() => dlg[4524] ?? dlh(4524, 4986190, 52);

        public static string ara() => dlg[4525] ?? dlh(4525, 4986242, 46);

        public static string arB() => dlg[4526] ?? dlh(4526, 4986288, 541);

        public static string arb() => dlg[4527] ?? dlh(4527, 4986829, 39);

        public static string arC() => dlg[4528] ?? dlh(4528, 4986868, 32);

        public static string arc() => dlg[4529] ?? dlh(4529, 4986900, 675);

        public static string arD() => dlg[4530] ?? dlh(4530, 4987575, 43);

        public static string ard() => dlg[4531] ?? dlh(4531, 4987618, 34);

        public static string arE() => dlg[4532] ?? dlh(4532, 4987652, 29);

        /// <summary>
        /// Has the same length of 675 as arc but starts at 4987681 rather than 4986900. Equal
        /// lengths do not mean the two accessors share a range.
        /// </summary>
        public static string are() => dlg[4533] ?? dlh(4533, 4987681, 675);

        public static string arF() => dlg[4534] ?? dlh(4534, 4988356, 71);

        public static string arf() => dlg[4535] ?? dlh(4535, 4988427, 57);

        public static string arG() => dlg[4536] ?? dlh(4536, 4988484, 139);

        public static string arg() => dlg[4537] ?? dlh(4537, 4988623, 43);

        public static string arH() => dlg[4538] ?? dlh(4538, 4988666, 666);

        public static string arh() => dlg[4539] ?? dlh(4539, 4989332, 21);

        /// <summary>
        /// 679 positions from 4989353 end at 4990031, so ari starts at 4990032 with just 30.
        /// </summary>
        public static string arI() => dlg[4540] ?? dlh(4540, 4989353, 679);

        public static string ari() => dlg[4541] ?? dlh(4541, 4990032, 30);

        public static string arJ() => dlg[4542] ?? dlh(4542, 4990062, 669);

        /// <summary>
        /// Two long entries back to back: 669 from 4990062 gives 4990731, and 674 more gives
        /// 4991405 for arK.
        /// </summary>
        public static string arj() => dlg[4543] ?? dlh(4543, 4990731, 674);

        public static string arK() => dlg[4544] ?? dlh(4544, 4991405, 37);

        public static string ark() => dlg[4545] ?? dlh(4545, 4991442, 71);

        public static string arL() => dlg[4546] ?? dlh(4546, 4991513, 664);

        public static string arl() => dlg[4547] ?? dlh(4547, 4992177, 31);

        public static string arM() => dlg[4548] ?? dlh(4548, 4992208, 42);

        public static string arm() => dlg[4549] ?? dlh(4549, 4992250, 224);

        public static string arN() => dlg[4550] ?? dlh(4550, 4992474, 242);

        public static string arn() => dlg[4551] ?? dlh(4551, 4992716, 42);

        public static string arO() => dlg[4552] ?? dlh(4552, 4992758, 27);

        public static string aro() => dlg[4553] ?? dlh(4553, 4992785, 41);

        public static string arP() => dlg[4554] ?? dlh(4554, 4992826, 259);

        public static string arp() => dlg[4555] ?? dlh(4555, 4993085, 31);

        public static string arQ() => dlg[4556] ?? dlh(4556, 4993116, 44);

        public static string arq() => dlg[4557] ?? dlh(4557, 4993160, 20);

        public static string arR() => dlg[4558] ?? dlh(4558, 4993180, 11);

        /// <summary>
        /// Lengths 11, 9 and 8 chain as 4993180 + 11 = 4993191, then + 9 = 4993200, then + 8 =
        /// 4993208 for ars.
        /// </summary>
        public static string arr() => dlg[4559] ?? dlh(4559, 4993191, 9);

        public static string arS() => dlg[4560] ?? dlh(4560, 4993200, 8);

        public static string ars() => dlg[4561] ?? dlh(4561, 4993208, 149);

        public static string arT() => dlg[4562] ?? dlh(4562, 4993357, 26);

        public static string art() => dlg[4563] ?? dlh(4563, 4993383, 30);

        public static string arU() => dlg[4564] ?? dlh(4564, 4993413, 849);

        /// <summary>
        /// 1035 positions from 4994262 end at 4995296, and arV follows at 4995297.
        /// </summary>
        public static string aru() => dlg[4565] ?? dlh(4565, 4994262, 1035);

        public static string arV() => dlg[4566] ?? dlh(4566, 4995297, 485);

        public static string arv() => dlg[4567] ?? dlh(4567, 4995782, 105);

        /// <summary>
        /// Together with arY, this has the largest length in the file, 1263. It spans 4995887 to
        /// 4997149.
        /// </summary>
        public static string arW() => dlg[4568] ?? dlh(4568, 4995887, 1263);

        public static string arw() => dlg[4569] ?? dlh(4569, 4997150, 40);

        public static string arX() => dlg[4570] ?? dlh(4570, 4997190, 136);

        public static string arx() => dlg[4571] ?? dlh(4571, 4997326, 35);

        /// <summary>
        /// Same length of 1263 as arW. Its start of 4997361 is 4997326 + 35 from arx.
        /// </summary>
        public static string arY() => dlg[4572] ?? dlh(4572, 4997361, 1263);

        public static string ary() => dlg[4573] ?? dlh(4573, 4998624, 1168);

        /// <summary>
        /// 4998624 + 1168 from ary gives 4999792. Adding this accessor's own 1150 gives 5000942 for
        /// arz.
        /// </summary>
        public static string arZ() => dlg[4574] ?? dlh(4574, 4999792, 1150);

        public static string arz() => dlg[4575] ?? dlh(4575, 5000942, 167);

        /// <summary>
        /// The aS prefix begins at slot 4576. 5000942 + 167 gives 5001109.
        /// </summary>
        public static string aSA() => dlg[4576] ?? dlh(4576, 5001109, 74);

        public static string aSa() => dlg[4577] ?? dlh(4577, 5001183, 35);

        public static string aSB() => dlg[4578] ?? dlh(4578, 5001218, 208);

        public static string aSb() => dlg[4579] ?? dlh(4579, 5001426, 213);

        public static string aSC() => dlg[4580] ?? dlh(4580, 5001639, 66);

        public static string aSc() => dlg[4581] ?? dlh(4581, 5001705, 33);

        public static string aSD() => dlg[4582] ?? dlh(4582, 5001738, 48);

        public static string aSd() => dlg[4583] ?? dlh(4583, 5001786, 331);

        public static string aSE() => dlg[4584] ?? dlh(4584, 5002117, 17);

        public static string aSe() => dlg[4585] ?? dlh(4585, 5002134, 55);

        public static string aSF() => dlg[4586] ?? dlh(4586, 5002189, 145);

        public static string aSf() => dlg[4587] ?? dlh(4587, 5002334, 43);

        public static string aSG() => dlg[4588] ?? dlh(4588, 5002377, 38);

        public static string aSg() => dlg[4589] ?? dlh(4589, 5002415, 32);

        public static string aSH() => dlg[4590] ?? dlh(4590, 5002447, 21);

        public static string aSh() => dlg[4591] ?? dlh(4591, 5002468, 190);

        public static string aSI() => dlg[4592] ?? dlh(4592, 5002658, 40);

        public static string aSi() => dlg[4593] ?? dlh(4593, 5002698, 82);

        public static string aSJ() => dlg[4594] ?? dlh(4594, 5002780, 65);

        public static string aSj() => dlg[4595] ?? dlh(4595, 5002845, 17);

        public static string aSK() => dlg[4596] ?? dlh(4596, 5002862, 121);

        public static string aSk() => dlg[4597] ?? dlh(4597, 5002983, 144);

        public static string aSL() => dlg[4598] ?? dlh(4598, 5003127, 49);

        public static string aSl() => dlg[4599] ?? dlh(4599, 5003176, 135);

        public static string aSM() => dlg[4600] ?? dlh(4600, 5003311, 37);

        public static string aSm() => dlg[4601] ?? dlh(4601, 5003348, 32);

        public static string aSN() => dlg[4602] ?? dlh(4602, 5003380, 26);

        public static string aSn() => dlg[4603] ?? dlh(4603, 5003406, 167);

        public static string aSO() => dlg[4604] ?? dlh(4604, 5003573, 34);

        public static string aSo() => dlg[4605] ?? dlh(4605, 5003607, 70);

        public static string aSP() => dlg[4606] ?? dlh(4606, 5003677, 53);

        public static string aSp() => dlg[4607] ?? dlh(4607, 5003730, 23);

        /// <summary>
        /// 499 from 5003753 ends at 5004251, and aSq starts at 5004252.
        /// </summary>
        public static string aSQ() => dlg[4608] ?? dlh(4608, 5003753, 499);

        public static string aSq() => dlg[4609] ?? dlh(4609, 5004252, 34);

        public static string aSR() => dlg[4610] ?? dlh(4610, 5004286, 21);

        public static string aSr() => dlg[4611] ?? dlh(4611, 5004307, 28);

        public static string aSS() => dlg[4612] ?? dlh(4612, 5004335, 32);

        public static string aSs() => dlg[4613] ?? dlh(4613, 5004367, 6);

        public static string aST() => dlg[4614] ?? dlh(4614, 5004373, 11);

        /// <summary>
        /// Tiny lengths chain here: 5004367 + 6 = 5004373, then + 11 = 5004384, then + 4 = 5004388
        /// for aSU.
        /// </summary>
        public static string aSt() => dlg[4615] ?? dlh(4615, 5004384, 4);

        public static string aSU() => dlg[4616] ?? dlh(4616, 5004388, 13);

        public static string aSu() => dlg[4617] ?? dlh(4617, 5004401, 9);

        public static string aSV() => dlg[4618] ?? dlh(4618, 5004410, 9);

        public static string aSv() => dlg[4619] ?? dlh(4619, 5004419, 9);

        public static string aSW() => dlg[4620] ?? dlh(4620, 5004428, 6);

        public static string aSw() => dlg[4621] ?? dlh(4621, 5004434, 260);

        public static string aSX() => dlg[4622] ?? dlh(4622, 5004694, 86);

        public static string aSx() => dlg[4623] ?? dlh(4623, 5004780, 77);

        public static string aSY() => dlg[4624] ?? dlh(4624, 5004857, 702);

        public static string aSy() => dlg[4625] ?? dlh(4625, 5005559, 487);

        public static string aSZ() => dlg[4626] ?? dlh(4626, 5006046, 703);

        /// <summary>
        /// 913 from 5006749 ends at 5007661, which places asA, the first accessor of the next
        /// prefix, at 5007662.
        /// </summary>
        public static string aSz() => dlg[4627] ?? dlh(4627, 5006749, 913);

        /// <summary>
        /// The as prefix begins at slot 4628 with length 234, so asa starts at 5007662 + 234 =
        /// 5007896.
        /// </summary>
        public static string asA() => dlg[4628] ?? dlh(4628, 5007662, 234);

        public static string asa() => dlg[4629] ?? dlh(4629, 5007896, 39);

        public static string asB() => dlg[4630] ?? dlh(4630, 5007935, 648);

        public static string asb() => dlg[4631] ?? dlh(4631, 5008583, 31);

        public static string asC() => dlg[4632] ?? dlh(4632, 5008614, 31);

        /// <summary>
        /// 818 positions from 5008645 end at 5009462, and asD follows at 5009463 with 467.
        /// </summary>
        public static string asc() => dlg[4633] ?? dlh(4633, 5008645, 818);

        public static string asD() => dlg[4634] ?? dlh(4634, 5009463, 467);

        public static string asd() => dlg[4635] ?? dlh(4635, 5009930, 41);

        public static string asE() => dlg[4636] ?? dlh(4636, 5009971, 39);

        public static string ase() => dlg[4637] ?? dlh(4637, 5010010, 165);

        public static string asF() => dlg[4638] ?? dlh(4638, 5010175, 186);

        public static string asf() => dlg[4639] ?? dlh(4639, 5010361, 176);

        public static string asG() => dlg[4640] ?? dlh(4640, 5010537, 183);

        public static string asg() => dlg[4641] ?? dlh(4641, 5010720, 33);

        public static string asH() => dlg[4642] ?? dlh(4642, 5010753, 43);

        public static string ash() => dlg[4643] ?? dlh(4643, 5010796, 20);

        public static string asI() => dlg[4644] ?? dlh(4644, 5010816, 51);

        public static string asi() => dlg[4645] ?? dlh(4645, 5010867, 12);

        public static string asJ() => dlg[4646] ?? dlh(4646, 5010879, 57);

        public static string asj() => dlg[4647] ?? dlh(4647, 5010936, 7);

        public static string asK() => dlg[4648] ?? dlh(4648, 5010943, 8);

        public static string ask() => dlg[4649] ?? dlh(4649, 5010951, 132);

        public static string asL() => dlg[4650] ?? dlh(4650, 5011083, 73);

        public static string asl() => dlg[4651] ?? dlh(4651, 5011156, 48);

        public static string asM() => dlg[4652] ?? dlh(4652, 5011204, 35);

        public static string asm() => dlg[4653] ?? dlh(4653, 5011239, 56);

        public static string asN() => dlg[4654] ?? dlh(4654, 5011295, 49);

        public static string asn() => dlg[4655] ?? dlh(4655, 5011344, 14);

        public static string asO() => dlg[4656] ?? dlh(4656, 5011358, 101);

        public static string aso() => dlg[4657] ?? dlh(4657, 5011459, 48);

        public static string asP() => dlg[4658] ?? dlh(4658, 5011507, 17);

        public static string asp() => dlg[4659] ?? dlh(4659, 5011524, 66);

        public static string asQ() => dlg[4660] ?? dlh(4660, 5011590, 58);

        public static string asq() => dlg[4661] ?? dlh(4661, 5011648, 18);

        public static string asR() => dlg[4662] ?? dlh(4662, 5011666, 10);

        public static string asr() => dlg[4663] ?? dlh(4663, 5011676, 15);

        public static string asS() => dlg[4664] ?? dlh(4664, 5011691, 148);

        public static string ass() => dlg[4665] ?? dlh(4665, 5011839, 9);

        public static string asT() => dlg[4666] ?? dlh(4666, 5011848, 49);

        public static string ast() => dlg[4667] ?? dlh(4667, 5011897, 13);

        public static string asU() => dlg[4668] ?? dlh(4668, 5011910, 100);

        public static string asu() => dlg[4669] ?? dlh(4669, 5012010, 164);

        public static string asV() => dlg[4670] ?? dlh(4670, 5012174, 56);

        public static string asv() => dlg[4671] ?? dlh(4671, 5012230, 64);

        public static string asW() => dlg[4672] ?? dlh(4672, 5012294, 45);

        public static string asw() => dlg[4673] ?? dlh(4673, 5012339, 46);

        public static string asX() => dlg[4674] ?? dlh(4674, 5012385, 238);

        public static string asx() => dlg[4675] ?? dlh(4675, 5012623, 49);

        public static string asY() => dlg[4676] ?? dlh(4676, 5012672, 170);

        public static string asy() => dlg[4677] ?? dlh(4677, 5012842, 95);

        public static string asZ() => dlg[4678] ?? dlh(4678, 5012937, 22);

        public static string asz() => dlg[4679] ?? dlh(4679, 5012959, 10);

        /// <summary>
        /// The aT prefix begins at slot 4680 with length 5, which covers 5012969 to 5012973.
        /// </summary>
        public static string aTA() => dlg[4680] ?? dlh(4680, 5012969, 5);

        public static string aTa() => dlg[4681] ?? dlh(4681, 5012974, 8);

        public static string aTB() => dlg[4682] ?? dlh(4682, 5012982, 7);

        public static string aTb() => dlg[4683] ?? dlh(4683, 5012989, 245);

        public static string aTC() => dlg[4684] ?? dlh(4684, 5013234, 56);

        public static string aTc() => dlg[4685] ?? dlh(4685, 5013290, 30);

        public static string aTD() => dlg[4686] ?? dlh(4686, 5013320, 85);

        public static string aTd() => dlg[4687] ?? dlh(4687, 5013405, 7);

        /// <summary>
        /// Length 3 covers 5013412 through 5013414.
        /// </summary>
        public static string aTE() => dlg[4688] ?? dlh(4688, 5013412, 3);

        public static string aTe() => dlg[4689] ?? dlh(4689, 5013415, 11);

        public static string aTF() => dlg[4690] ?? dlh(4690, 5013426, 11);

        public static string aTf() => dlg[4691] ?? dlh(4691, 5013437, 12);

        public static string aTG() => dlg[4692] ?? dlh(4692, 5013449, 10);

        public static string aTg() => dlg[4693] ?? dlh(4693, 5013459, 15);

        public static string aTH() => dlg[4694] ?? dlh(4694, 5013474, 17);

        public static string aTh() => dlg[4695] ?? dlh(4695, 5013491, 23);

        public static string aTI() => dlg[4696] ?? dlh(4696, 5013514, 13);

        public static string aTi() => dlg[4697] ?? dlh(4697, 5013527, 15);

        public static string aTJ() => dlg[4698] ?? dlh(4698, 5013542, 14);

        public static string aTj() => dlg[4699] ?? dlh(4699, 5013556, 11);

        /// <summary>
        /// Length 2 covers 5013567 and 5013568.
        /// </summary>
        public static string aTK() => dlg[4700] ?? dlh(4700, 5013567, 2);

        /// <summary>
        /// The smallest length in the file is 1, covering only position 5013569, so aTL begins at
        /// 5013570.
        /// </summary>
        public static string aTk() => dlg[4701] ?? dlh(4701, 5013569, 1);

        /// <summary>
        /// 416 from 5013570 ends at 5013985. aTl then starts at 5013986 with 5, and 5013986 + 5 =
        /// 5013991 is aTM's start.
        /// </summary>
        public static string aTL() => dlg[4702] ?? dlh(4702, 5013570, 416);

        public static string aTl() => dlg[4703] ?? dlh(4703, 5013986, 5);

        public static string aTM() => dlg[4704] ?? dlh(4704, 5013991, 13);

        public static string aTm() => dlg[4705] ?? dlh(4705, 5014004, 8);

        public static string aTN() => dlg[4706] ?? dlh(4706, 5014012, 21);

        public static string aTn() => dlg[4707] ?? dlh(4707, 5014033, 162);

        public static string aTO() => dlg[4708] ?? dlh(4708, 5014195, 50);

        public static string aTo() => dlg[4709] ?? dlh(4709, 5014245, 22);

        public static string aTP() => dlg[4710] ?? dlh(4710, 5014267, 80);

        public static string aTp() => dlg[4711] ?? dlh(4711, 5014347, 40);

        public static string aTQ() => dlg[4712] ?? dlh(4712, 5014387, 9);

        /// <summary>
        /// 461 from 5014396 ends at 5014856, and aTR takes 5014857.
        /// </summary>
        public static string aTq() => dlg[4713] ?? dlh(4713, 5014396, 461);

        public static string aTR() => dlg[4714] ?? dlh(4714, 5014857, 103);

        public static string aTr() => dlg[4715] ?? dlh(4715, 5014960, 58);

        public static string aTS() => dlg[4716] ?? dlh(4716, 5015018, 86);

        public static string aTs() => dlg[4717] ?? dlh(4717, 5015104, 90);

        public static string aTT() => dlg[4718] ?? dlh(4718, 5015194, 18);

        public static string aTt() => dlg[4719] ?? dlh(4719, 5015212, 19);

        public static string aTU() => dlg[4720] ?? dlh(4720, 5015231, 48);

        public static string aTu() => dlg[4721] ?? dlh(4721, 5015279, 17);

        public static string aTV() => dlg[4722] ?? dlh(4722, 5015296, 158);

        public static string aTv() => dlg[4723] ?? dlh(4723, 5015454, 175);

        public static string aTW() => dlg[4724] ?? dlh(4724, 5015629, 51);

        public static string aTw() => dlg[4725] ?? dlh(4725, 5015680, 53);

        public static string aTX() => dlg[4726] ?? dlh(4726, 5015733, 9);

        public static string aTx() => dlg[4727] ?? dlh(4727, 5015742, 44);

        public static string aTY() => dlg[4728] ?? dlh(4728, 5015786, 32);

        public static string aTy() => dlg[4729] ?? dlh(4729, 5015818, 41);

        public static string aTZ() => dlg[4730] ?? dlh(4730, 5015859, 259);

        public static string aTz() => dlg[4731] ?? dlh(4731, 5016118, 345);

        /// <summary>
        /// The at prefix begins at slot 4732. 5016118 + 345 from aTz gives 5016463.
        /// </summary>
        public static string atA() => dlg[4732] ?? dlh(4732, 5016463, 29);

        public static string ata() => dlg[4733] ?? dlh(4733, 5016492, 24);

        public static string atB() => dlg[4734] ?? dlh(4734, 5016516, 55);

        public static string atb() => dlg[4735] ?? dlh(4735, 5016571, 23);

        public static string atC() => dlg[4736] ?? dlh(4736, 5016594, 46);

        public static string atc() => dlg[4737] ?? dlh(4737, 5016640, 45);

        public static string atD() => dlg[4738] ?? dlh(4738, 5016685, 16);

        public static string atd() => dlg[4739] ?? dlh(4739, 5016701, 28);

        public static string atE() => dlg[4740] ?? dlh(4740, 5016729, 15);

        /// <summary>
        /// 276 from 5016744 ends at 5017019, and atF starts at 5017020 with 15.
        /// </summary>
        public static string ate() => dlg[4741] ?? dlh(4741, 5016744, 276);

        public static string atF() => dlg[4742] ?? dlh(4742, 5017020, 15);

        /// <summary>
        /// 307 from 5017035 gives 5017342 as atG's start, and 5017342 + 44 = 5017386 for atg.
        /// </summary>
        public static string atf() => dlg[4743] ?? dlh(4743, 5017035, 307);

        public static string atG() => dlg[4744] ?? dlh(4744, 5017342, 44);

        /// <summary>
        /// Last slot in this file, 4745, covering 5017386 through 5017400. Another accessor added
        /// after it would need slot 4746 and start 5017401 to keep both sequences unbroken.
        /// </summary>
        public static string atg() => dlg[4745] ?? dlh(4745, 5017386, 15);
    }
}
