/*
 * Exposes 381 parameterless static string accessors, each bound to one slot of bru.dlg, with slot
 * numbers rising by one from 3985 in aMq to 4365 in apy in the order they appear. Every accessor
 * returns its slot when the slot is not null, and otherwise returns bru.dlh called with that same
 * slot number and two more integers. Those integers chain from each accessor to the next: one
 * call's second argument plus its third equals the following call's second argument, running from
 * 3869169 to a final sum of 4968041. The accessors share only dlg and dlh, call no other accessor,
 * and can be used in any order.
 */
namespace bra
{
	internal partial class bru
	{
		/// <summary>
		/// Reads slot 3985 and returns it as is when it is not null, so a slot that already holds
		/// any string, even an empty one, never reaches bru.dlh. 3869169 is the smallest second
		/// argument in the run, because every third argument is positive and each later second
		/// argument adds one on. Here 3869169 plus 7 gives 3869176, the value aMR passes next.
		/// </summary>
		public static string aMq()
		{
			// The ?? operator evaluates bru.dlh only when the left side is null. The slot read on
			// the left and the first argument handed to dlh are the same number, 3985. That
			// pairing holds in every accessor below, so editing one number without the other
			// splits the read slot from the number dlh receives.
			return bru.dlg[3985] ?? bru.dlh(3985, 3869169, 7);
		}

		/// <summary>
		/// C# is case-sensitive, so aMR and aMr are separate members reading slots 3986 and 3987. A
		/// caller that gets the case wrong gets a different slot's result and no compile error.
		/// </summary>
		public static string aMR()
		{
			return bru.dlg[3986] ?? bru.dlh(3986, 3869176, 7);
		}

		public static string aMr()
		{
			return bru.dlg[3987] ?? bru.dlh(3987, 3869183, 8);
		}

		/// <summary>
		/// aMS passes 3869191, which is aMr's 3869183 plus its 8. Its own 14 then leads to 3869205
		/// for aMs.
		/// </summary>
		public static string aMS()
		{
			return bru.dlg[3988] ?? bru.dlh(3988, 3869191, 14);
		}

		/// <summary>
		/// The third argument 384 is far larger than the neighbouring 7 to 14, yet the chain still
		/// holds: 3869205 plus 384 is 3869589, exactly what aMT passes as its second argument.
		/// </summary>
		public static string aMs()
		{
			return bru.dlg[3989] ?? bru.dlh(3989, 3869205, 384);
		}

		public static string aMT()
		{
			return bru.dlg[3990] ?? bru.dlh(3990, 3869589, 9);
		}

		public static string aMt()
		{
			return bru.dlg[3991] ?? bru.dlh(3991, 3869598, 183);
		}

		public static string aMU()
		{
			return bru.dlg[3992] ?? bru.dlh(3992, 3869781, 53);
		}

		public static string aMu()
		{
			return bru.dlg[3993] ?? bru.dlh(3993, 3869834, 51);
		}

		public static string aMV()
		{
			return bru.dlg[3994] ?? bru.dlh(3994, 3869885, 44);
		}

		public static string aMv()
		{
			return bru.dlg[3995] ?? bru.dlh(3995, 3869929, 20);
		}

		public static string aMW()
		{
			return bru.dlg[3996] ?? bru.dlh(3996, 3869949, 52);
		}

		public static string aMw()
		{
			return bru.dlg[3997] ?? bru.dlh(3997, 3870001, 45);
		}

		/// <summary>
		/// Slot 3998. 3870046 plus 205 gives 3870251, the second argument of aMx, which differs
		/// from this method only by the case of its last letter.
		/// </summary>
		public static string aMX()
		{
			return bru.dlg[3998] ?? bru.dlh(3998, 3870046, 205);
		}

		public static string aMx()
		{
			return bru.dlg[3999] ?? bru.dlh(3999, 3870251, 224);
		}

		public static string aMY()
		{
			return bru.dlg[4000] ?? bru.dlh(4000, 3870475, 50);
		}

		public static string aMy()
		{
			return bru.dlg[4001] ?? bru.dlh(4001, 3870525, 202);
		}

		public static string aMZ()
		{
			return bru.dlg[4002] ?? bru.dlh(4002, 3870727, 132);
		}

		/// <summary>
		/// Slot 4003 is the last accessor with the aM prefix. Its 3870859 plus 315 is 3871174,
		/// which amA takes up next.
		/// </summary>
		public static string aMz()
		{
			return bru.dlg[4003] ?? bru.dlh(4003, 3870859, 315);
		}

		/// <summary>
		/// The name prefix changes from aM to am here, while the slot simply continues from 4003 to
		/// 4004. Slot order follows position in the class, not any rule in the names.
		/// </summary>
		public static string amA()
		{
			return bru.dlg[4004] ?? bru.dlh(4004, 3871174, 24);
		}

		public static string ama()
		{
			return bru.dlg[4005] ?? bru.dlh(4005, 3871198, 36);
		}

		/// <summary>
		/// amB and amb both pass 85 as the third argument, but their second arguments, 3871234 and
		/// 3871319, differ by exactly that 85. Equal third arguments therefore do not make two
		/// accessors share a second argument.
		/// </summary>
		public static string amB()
		{
			return bru.dlg[4006] ?? bru.dlh(4006, 3871234, 85);
		}

		public static string amb()
		{
			return bru.dlg[4007] ?? bru.dlh(4007, 3871319, 85);
		}

		public static string amC()
		{
			return bru.dlg[4008] ?? bru.dlh(4008, 3871404, 36);
		}

		public static string amc()
		{
			return bru.dlg[4009] ?? bru.dlh(4009, 3871440, 43);
		}

		public static string amD()
		{
			return bru.dlg[4010] ?? bru.dlh(4010, 3871483, 28);
		}

		public static string amd()
		{
			return bru.dlg[4011] ?? bru.dlh(4011, 3871511, 42);
		}

		public static string amE()
		{
			return bru.dlg[4012] ?? bru.dlh(4012, 3871553, 172);
		}

		public static string ame()
		{
			return bru.dlg[4013] ?? bru.dlh(4013, 3871725, 29);
		}

		public static string amF()
		{
			return bru.dlg[4014] ?? bru.dlh(4014, 3871754, 37);
		}

		public static string amf()
		{
			return bru.dlg[4015] ?? bru.dlh(4015, 3871791, 54);
		}

		public static string amG()
		{
			return bru.dlg[4016] ?? bru.dlh(4016, 3871845, 45);
		}

		public static string amg()
		{
			return bru.dlg[4017] ?? bru.dlh(4017, 3871890, 12);
		}

		public static string amH()
		{
			return bru.dlg[4018] ?? bru.dlh(4018, 3871902, 42);
		}

		public static string amh()
		{
			return bru.dlg[4019] ?? bru.dlh(4019, 3871944, 44);
		}

		public static string amI()
		{
			return bru.dlg[4020] ?? bru.dlh(4020, 3871988, 21);
		}

		public static string ami()
		{
			return bru.dlg[4021] ?? bru.dlh(4021, 3872009, 12);
		}

		public static string amJ()
		{
			return bru.dlg[4022] ?? bru.dlh(4022, 3872021, 30);
		}

		public static string amj()
		{
			return bru.dlg[4023] ?? bru.dlh(4023, 3872051, 13);
		}

		public static string amK()
		{
			return bru.dlg[4024] ?? bru.dlh(4024, 3872064, 29);
		}

		public static string amk()
		{
			return bru.dlg[4025] ?? bru.dlh(4025, 3872093, 34);
		}

		public static string amL()
		{
			return bru.dlg[4026] ?? bru.dlh(4026, 3872127, 20);
		}

		public static string aml()
		{
			return bru.dlg[4027] ?? bru.dlh(4027, 3872147, 26);
		}

		public static string amM()
		{
			return bru.dlg[4028] ?? bru.dlh(4028, 3872173, 42);
		}

		public static string amm()
		{
			return bru.dlg[4029] ?? bru.dlh(4029, 3872215, 12);
		}

		public static string amN()
		{
			return bru.dlg[4030] ?? bru.dlh(4030, 3872227, 27);
		}

		public static string amn()
		{
			return bru.dlg[4031] ?? bru.dlh(4031, 3872254, 42);
		}

		public static string amO()
		{
			return bru.dlg[4032] ?? bru.dlh(4032, 3872296, 41);
		}

		public static string amo()
		{
			return bru.dlg[4033] ?? bru.dlh(4033, 3872337, 133);
		}

		/// <summary>
		/// Slot 4034 passes 9 after amo's 133: 3872337 plus 133 gives 3872470. Adding 9 here gives
		/// 3872479 for amp, and amp's 8 leads on to 3872487.
		/// </summary>
		public static string amP()
		{
			return bru.dlg[4034] ?? bru.dlh(4034, 3872470, 9);
		}

		public static string amp()
		{
			return bru.dlg[4035] ?? bru.dlh(4035, 3872479, 8);
		}

		public static string amQ()
		{
			return bru.dlg[4036] ?? bru.dlh(4036, 3872487, 32);
		}

		public static string amq()
		{
			return bru.dlg[4037] ?? bru.dlh(4037, 3872519, 20);
		}

		public static string amR()
		{
			return bru.dlg[4038] ?? bru.dlh(4038, 3872539, 41);
		}

		public static string amr()
		{
			return bru.dlg[4039] ?? bru.dlh(4039, 3872580, 20);
		}

		public static string amS()
		{
			return bru.dlg[4040] ?? bru.dlh(4040, 3872600, 110);
		}

		public static string ams()
		{
			return bru.dlg[4041] ?? bru.dlh(4041, 3872710, 50);
		}

		public static string amT()
		{
			return bru.dlg[4042] ?? bru.dlh(4042, 3872760, 49);
		}

		public static string amt()
		{
			return bru.dlg[4043] ?? bru.dlh(4043, 3872809, 211);
		}

		public static string amU()
		{
			return bru.dlg[4044] ?? bru.dlh(4044, 3873020, 42);
		}

		public static string amu()
		{
			return bru.dlg[4045] ?? bru.dlh(4045, 3873062, 39);
		}

		public static string amV()
		{
			return bru.dlg[4046] ?? bru.dlh(4046, 3873101, 36);
		}

		public static string amv()
		{
			return bru.dlg[4047] ?? bru.dlh(4047, 3873137, 44);
		}

		public static string amW()
		{
			return bru.dlg[4048] ?? bru.dlh(4048, 3873181, 19);
		}

		/// <summary>
		/// The third argument of amw is 3, so the next second argument rises by only 3, from
		/// 3873200 to 3873203 in amX.
		/// </summary>
		public static string amw()
		{
			return bru.dlg[4049] ?? bru.dlh(4049, 3873200, 3);
		}

		public static string amX()
		{
			return bru.dlg[4050] ?? bru.dlh(4050, 3873203, 62);
		}

		public static string amx()
		{
			return bru.dlg[4051] ?? bru.dlh(4051, 3873265, 39);
		}

		public static string amY()
		{
			return bru.dlg[4052] ?? bru.dlh(4052, 3873304, 44);
		}

		public static string amy()
		{
			return bru.dlg[4053] ?? bru.dlh(4053, 3873348, 44);
		}

		public static string amZ()
		{
			return bru.dlg[4054] ?? bru.dlh(4054, 3873392, 42);
		}

		public static string amz()
		{
			return bru.dlg[4055] ?? bru.dlh(4055, 3873434, 25);
		}

		/// <summary>
		/// The prefix switches to aN at slot 4056, while the second argument 3873459 still equals
		/// amz's 3873434 plus 25.
		/// </summary>
		public static string aNA()
		{
			return bru.dlg[4056] ?? bru.dlh(4056, 3873459, 52);
		}

		public static string aNa()
		{
			return bru.dlg[4057] ?? bru.dlh(4057, 3873511, 16);
		}

		public static string aNB()
		{
			return bru.dlg[4058] ?? bru.dlh(4058, 3873527, 16);
		}

		public static string aNb()
		{
			return bru.dlg[4059] ?? bru.dlh(4059, 3873543, 54);
		}

		public static string aNC()
		{
			return bru.dlg[4060] ?? bru.dlh(4060, 3873597, 53);
		}

		public static string aNc()
		{
			return bru.dlg[4061] ?? bru.dlh(4061, 3873650, 52);
		}

		public static string aND()
		{
			return bru.dlg[4062] ?? bru.dlh(4062, 3873702, 42);
		}

		public static string aNd()
		{
			return bru.dlg[4063] ?? bru.dlh(4063, 3873744, 50);
		}

		public static string aNE()
		{
			return bru.dlg[4064] ?? bru.dlh(4064, 3873794, 25);
		}

		public static string aNe()
		{
			return bru.dlg[4065] ?? bru.dlh(4065, 3873819, 54);
		}

		public static string aNF()
		{
			return bru.dlg[4066] ?? bru.dlh(4066, 3873873, 18);
		}

		public static string aNf()
		{
			return bru.dlg[4067] ?? bru.dlh(4067, 3873891, 34);
		}

		/// <summary>
		/// Slot 4068 passes 358. 3873925 plus 358 is 3874283, the second argument of aNg.
		/// </summary>
		public static string aNG()
		{
			return bru.dlg[4068] ?? bru.dlh(4068, 3873925, 358);
		}

		public static string aNg()
		{
			return bru.dlg[4069] ?? bru.dlh(4069, 3874283, 77);
		}

		public static string aNH()
		{
			return bru.dlg[4070] ?? bru.dlh(4070, 3874360, 22);
		}

		public static string aNh()
		{
			return bru.dlg[4071] ?? bru.dlh(4071, 3874382, 42);
		}

		public static string aNI()
		{
			return bru.dlg[4072] ?? bru.dlh(4072, 3874424, 51);
		}

		public static string aNi()
		{
			return bru.dlg[4073] ?? bru.dlh(4073, 3874475, 21);
		}

		public static string aNJ()
		{
			return bru.dlg[4074] ?? bru.dlh(4074, 3874496, 73);
		}

		public static string aNj()
		{
			return bru.dlg[4075] ?? bru.dlh(4075, 3874569, 21);
		}

		public static string aNK()
		{
			return bru.dlg[4076] ?? bru.dlh(4076, 3874590, 40);
		}

		public static string aNk()
		{
			return bru.dlg[4077] ?? bru.dlh(4077, 3874630, 71);
		}

		public static string aNL()
		{
			return bru.dlg[4078] ?? bru.dlh(4078, 3874701, 20);
		}

		public static string aNl()
		{
			return bru.dlg[4079] ?? bru.dlh(4079, 3874721, 45);
		}

		public static string aNM()
		{
			return bru.dlg[4080] ?? bru.dlh(4080, 3874766, 41);
		}

		public static string aNm()
		{
			return bru.dlg[4081] ?? bru.dlh(4081, 3874807, 15);
		}

		public static string aNN()
		{
			return bru.dlg[4082] ?? bru.dlh(4082, 3874822, 31);
		}

		public static string aNn()
		{
			return bru.dlg[4083] ?? bru.dlh(4083, 3874853, 74);
		}

		public static string aNO()
		{
			return bru.dlg[4084] ?? bru.dlh(4084, 3874927, 75);
		}

		public static string aNo()
		{
			return bru.dlg[4085] ?? bru.dlh(4085, 3875002, 36);
		}

		public static string aNP()
		{
			return bru.dlg[4086] ?? bru.dlh(4086, 3875038, 278);
		}

		public static string aNp()
		{
			return bru.dlg[4087] ?? bru.dlh(4087, 3875316, 59);
		}

		public static string aNQ()
		{
			return bru.dlg[4088] ?? bru.dlh(4088, 3875375, 391);
		}

		public static string aNq()
		{
			return bru.dlg[4089] ?? bru.dlh(4089, 3875766, 76);
		}

		public static string aNR()
		{
			return bru.dlg[4090] ?? bru.dlh(4090, 3875842, 17);
		}

		public static string aNr()
		{
			return bru.dlg[4091] ?? bru.dlh(4091, 3875859, 90);
		}

		public static string aNS()
		{
			return bru.dlg[4092] ?? bru.dlh(4092, 3875949, 52);
		}

		/// <summary>
		/// aNs and aNT pass third arguments of 6 and 4: 3876001 plus 6 is 3876007, and that plus 4
		/// is 3876011, the value aNt starts from.
		/// </summary>
		public static string aNs()
		{
			return bru.dlg[4093] ?? bru.dlh(4093, 3876001, 6);
		}

		public static string aNT()
		{
			return bru.dlg[4094] ?? bru.dlh(4094, 3876007, 4);
		}

		public static string aNt()
		{
			return bru.dlg[4095] ?? bru.dlh(4095, 3876011, 140);
		}

		public static string aNU()
		{
			return bru.dlg[4096] ?? bru.dlh(4096, 3876151, 40);
		}

		public static string aNu()
		{
			return bru.dlg[4097] ?? bru.dlh(4097, 3876191, 37);
		}

		public static string aNV()
		{
			return bru.dlg[4098] ?? bru.dlh(4098, 3876228, 16);
		}

		public static string aNv()
		{
			return bru.dlg[4099] ?? bru.dlh(4099, 3876244, 34);
		}

		public static string aNW()
		{
			return bru.dlg[4100] ?? bru.dlh(4100, 3876278, 136);
		}

		/// <summary>
		/// Slot 4101 passes 628, one of the larger third arguments so far. 3876414 plus 628 lands
		/// on 3877042 for aNX.
		/// </summary>
		public static string aNw()
		{
			return bru.dlg[4101] ?? bru.dlh(4101, 3876414, 628);
		}

		public static string aNX()
		{
			return bru.dlg[4102] ?? bru.dlh(4102, 3877042, 63);
		}

		public static string aNx()
		{
			return bru.dlg[4103] ?? bru.dlh(4103, 3877105, 32);
		}

		public static string aNY()
		{
			return bru.dlg[4104] ?? bru.dlh(4104, 3877137, 52);
		}

		public static string aNy()
		{
			return bru.dlg[4105] ?? bru.dlh(4105, 3877189, 63);
		}

		public static string aNZ()
		{
			return bru.dlg[4106] ?? bru.dlh(4106, 3877252, 210);
		}

		public static string aNz()
		{
			return bru.dlg[4107] ?? bru.dlh(4107, 3877462, 54);
		}

		/// <summary>
		/// The am block ends and an begins at slot 4108. 3877462 from aNz plus 54 gives this
		/// method's 3877516.
		/// </summary>
		public static string anA()
		{
			return bru.dlg[4108] ?? bru.dlh(4108, 3877516, 128);
		}

		public static string ana()
		{
			return bru.dlg[4109] ?? bru.dlh(4109, 3877644, 43);
		}

		public static string anB()
		{
			return bru.dlg[4110] ?? bru.dlh(4110, 3877687, 14);
		}

		/// <summary>
		/// anb passes 3, so anC's second argument is 3877701 plus 3, or 3877704.
		/// </summary>
		public static string anb()
		{
			return bru.dlg[4111] ?? bru.dlh(4111, 3877701, 3);
		}

		public static string anC()
		{
			return bru.dlg[4112] ?? bru.dlh(4112, 3877704, 105);
		}

		public static string anc()
		{
			return bru.dlg[4113] ?? bru.dlh(4113, 3877809, 56);
		}

		public static string anD()
		{
			return bru.dlg[4114] ?? bru.dlh(4114, 3877865, 347);
		}

		/// <summary>
		/// The @ prefix only escapes the name, because and is a contextual keyword in C#. The
		/// member itself is named and, and like its neighbours it reads slot 4115 and falls back to
		/// bru.dlh(4115, 3878212, 52).
		/// </summary>
		public static string @and()
		{
			return bru.dlg[4115] ?? bru.dlh(4115, 3878212, 52);
		}

		public static string anE()
		{
			return bru.dlg[4116] ?? bru.dlh(4116, 3878264, 13);
		}

		public static string ane()
		{
			return bru.dlg[4117] ?? bru.dlh(4117, 3878277, 66);
		}

		public static string anF()
		{
			return bru.dlg[4118] ?? bru.dlh(4118, 3878343, 4);
		}

		public static string anf()
		{
			return bru.dlg[4119] ?? bru.dlh(4119, 3878347, 479);
		}

		public static string anG()
		{
			return bru.dlg[4120] ?? bru.dlh(4120, 3878826, 45);
		}

		public static string ang()
		{
			return bru.dlg[4121] ?? bru.dlh(4121, 3878871, 3);
		}

		public static string anH()
		{
			return bru.dlg[4122] ?? bru.dlh(4122, 3878874, 71);
		}

		public static string anh()
		{
			return bru.dlg[4123] ?? bru.dlh(4123, 3878945, 17);
		}

		public static string anI()
		{
			return bru.dlg[4124] ?? bru.dlh(4124, 3878962, 30);
		}

		public static string ani()
		{
			return bru.dlg[4125] ?? bru.dlh(4125, 3878992, 99);
		}

		public static string anJ()
		{
			return bru.dlg[4126] ?? bru.dlh(4126, 3879091, 165);
		}

		public static string anj()
		{
			return bru.dlg[4127] ?? bru.dlh(4127, 3879256, 27);
		}

		public static string anK()
		{
			return bru.dlg[4128] ?? bru.dlh(4128, 3879283, 41);
		}

		public static string ank()
		{
			return bru.dlg[4129] ?? bru.dlh(4129, 3879324, 12);
		}

		public static string anL()
		{
			return bru.dlg[4130] ?? bru.dlh(4130, 3879336, 11);
		}

		public static string anl()
		{
			return bru.dlg[4131] ?? bru.dlh(4131, 3879347, 13);
		}

		/// <summary>
		/// anM passes 2, the smallest third argument in the run. 3879360 plus 2 gives 3879362 for
		/// anm.
		/// </summary>
		public static string anM()
		{
			return bru.dlg[4132] ?? bru.dlh(4132, 3879360, 2);
		}

		public static string anm()
		{
			return bru.dlg[4133] ?? bru.dlh(4133, 3879362, 58);
		}

		public static string anN()
		{
			return bru.dlg[4134] ?? bru.dlh(4134, 3879420, 21);
		}

		public static string ann()
		{
			return bru.dlg[4135] ?? bru.dlh(4135, 3879441, 57);
		}

		public static string anO()
		{
			return bru.dlg[4136] ?? bru.dlh(4136, 3879498, 28);
		}

		public static string ano()
		{
			return bru.dlg[4137] ?? bru.dlh(4137, 3879526, 34);
		}

		public static string anP()
		{
			return bru.dlg[4138] ?? bru.dlh(4138, 3879560, 30);
		}

		/// <summary>
		/// Slot 4139 passes 474. 3879590 plus 474 is 3880064, the second argument of anQ.
		/// </summary>
		public static string anp()
		{
			return bru.dlg[4139] ?? bru.dlh(4139, 3879590, 474);
		}

		public static string anQ()
		{
			return bru.dlg[4140] ?? bru.dlh(4140, 3880064, 55);
		}

		public static string anq()
		{
			return bru.dlg[4141] ?? bru.dlh(4141, 3880119, 45);
		}

		public static string anR()
		{
			return bru.dlg[4142] ?? bru.dlh(4142, 3880164, 9);
		}

		public static string anr()
		{
			return bru.dlg[4143] ?? bru.dlh(4143, 3880173, 40);
		}

		public static string anS()
		{
			return bru.dlg[4144] ?? bru.dlh(4144, 3880213, 31);
		}

		public static string ans()
		{
			return bru.dlg[4145] ?? bru.dlh(4145, 3880244, 18);
		}

		public static string anT()
		{
			return bru.dlg[4146] ?? bru.dlh(4146, 3880262, 30);
		}

		public static string ant()
		{
			return bru.dlg[4147] ?? bru.dlh(4147, 3880292, 19);
		}

		public static string anU()
		{
			return bru.dlg[4148] ?? bru.dlh(4148, 3880311, 30);
		}

		public static string anu()
		{
			return bru.dlg[4149] ?? bru.dlh(4149, 3880341, 232);
		}

		public static string anV()
		{
			return bru.dlg[4150] ?? bru.dlh(4150, 3880573, 27);
		}

		public static string anv()
		{
			return bru.dlg[4151] ?? bru.dlh(4151, 3880600, 41);
		}

		public static string anW()
		{
			return bru.dlg[4152] ?? bru.dlh(4152, 3880641, 13);
		}

		public static string anw()
		{
			return bru.dlg[4153] ?? bru.dlh(4153, 3880654, 17);
		}

		public static string anX()
		{
			return bru.dlg[4154] ?? bru.dlh(4154, 3880671, 10);
		}

		public static string anx()
		{
			return bru.dlg[4155] ?? bru.dlh(4155, 3880681, 58);
		}

		public static string anY()
		{
			return bru.dlg[4156] ?? bru.dlh(4156, 3880739, 29);
		}

		public static string any()
		{
			return bru.dlg[4157] ?? bru.dlh(4157, 3880768, 98);
		}

		public static string anZ()
		{
			return bru.dlg[4158] ?? bru.dlh(4158, 3880866, 85);
		}

		public static string anz()
		{
			return bru.dlg[4159] ?? bru.dlh(4159, 3880951, 278);
		}

		/// <summary>
		/// The aO names begin at slot 4160. The second argument 3881229 is anz's 3880951 plus 278.
		/// </summary>
		public static string aOA()
		{
			return bru.dlg[4160] ?? bru.dlh(4160, 3881229, 102);
		}

		public static string aOa()
		{
			return bru.dlg[4161] ?? bru.dlh(4161, 3881331, 75);
		}

		public static string aOB()
		{
			return bru.dlg[4162] ?? bru.dlh(4162, 3881406, 134);
		}

		public static string aOb()
		{
			return bru.dlg[4163] ?? bru.dlh(4163, 3881540, 80);
		}

		public static string aOC()
		{
			return bru.dlg[4164] ?? bru.dlh(4164, 3881620, 64);
		}

		public static string aOc()
		{
			return bru.dlg[4165] ?? bru.dlh(4165, 3881684, 47);
		}

		public static string aOD()
		{
			return bru.dlg[4166] ?? bru.dlh(4166, 3881731, 85);
		}

		public static string aOd()
		{
			return bru.dlg[4167] ?? bru.dlh(4167, 3881816, 78);
		}

		public static string aOE()
		{
			return bru.dlg[4168] ?? bru.dlh(4168, 3881894, 36);
		}

		public static string aOe()
		{
			return bru.dlg[4169] ?? bru.dlh(4169, 3881930, 33);
		}

		public static string aOF()
		{
			return bru.dlg[4170] ?? bru.dlh(4170, 3881963, 114);
		}

		public static string aOf()
		{
			return bru.dlg[4171] ?? bru.dlh(4171, 3882077, 83);
		}

		public static string aOG()
		{
			return bru.dlg[4172] ?? bru.dlh(4172, 3882160, 35);
		}

		public static string aOg()
		{
			return bru.dlg[4173] ?? bru.dlh(4173, 3882195, 66);
		}

		public static string aOH()
		{
			return bru.dlg[4174] ?? bru.dlh(4174, 3882261, 49);
		}

		public static string aOh()
		{
			return bru.dlg[4175] ?? bru.dlh(4175, 3882310, 81);
		}

		public static string aOI()
		{
			return bru.dlg[4176] ?? bru.dlh(4176, 3882391, 76);
		}

		public static string aOi()
		{
			return bru.dlg[4177] ?? bru.dlh(4177, 3882467, 34);
		}

		public static string aOJ()
		{
			return bru.dlg[4178] ?? bru.dlh(4178, 3882501, 31);
		}

		public static string aOj()
		{
			return bru.dlg[4179] ?? bru.dlh(4179, 3882532, 109);
		}

		public static string aOK()
		{
			return bru.dlg[4180] ?? bru.dlh(4180, 3882641, 77);
		}

		public static string aOk()
		{
			return bru.dlg[4181] ?? bru.dlh(4181, 3882718, 33);
		}

		public static string aOL()
		{
			return bru.dlg[4182] ?? bru.dlh(4182, 3882751, 62);
		}

		public static string aOl()
		{
			return bru.dlg[4183] ?? bru.dlh(4183, 3882813, 45);
		}

		/// <summary>
		/// Slot 4184 passes 771. 3882858 plus 771 is 3883629, the second argument of aOm.
		/// </summary>
		public static string aOM()
		{
			return bru.dlg[4184] ?? bru.dlh(4184, 3882858, 771);
		}

		public static string aOm()
		{
			return bru.dlg[4185] ?? bru.dlh(4185, 3883629, 317);
		}

		/// <summary>
		/// aON passes 763. 3883946 plus 763 is 3884709, the value aOn uses.
		/// </summary>
		public static string aON()
		{
			return bru.dlg[4186] ?? bru.dlh(4186, 3883946, 763);
		}

		public static string aOn()
		{
			return bru.dlg[4187] ?? bru.dlh(4187, 3884709, 31);
		}

		public static string aOO()
		{
			return bru.dlg[4188] ?? bru.dlh(4188, 3884740, 122);
		}

		public static string aOo()
		{
			return bru.dlg[4189] ?? bru.dlh(4189, 3884862, 27);
		}

		/// <summary>
		/// Slot 4190 passes 679, leading from 3884889 to 3885568 for aOp.
		/// </summary>
		public static string aOP()
		{
			return bru.dlg[4190] ?? bru.dlh(4190, 3884889, 679);
		}

		public static string aOp()
		{
			return bru.dlg[4191] ?? bru.dlh(4191, 3885568, 43);
		}

		public static string aOQ()
		{
			return bru.dlg[4192] ?? bru.dlh(4192, 3885611, 11);
		}

		public static string aOq()
		{
			return bru.dlg[4193] ?? bru.dlh(4193, 3885622, 51);
		}

		public static string aOR()
		{
			return bru.dlg[4194] ?? bru.dlh(4194, 3885673, 371);
		}

		public static string aOr()
		{
			return bru.dlg[4195] ?? bru.dlh(4195, 3886044, 518);
		}

		public static string aOS()
		{
			return bru.dlg[4196] ?? bru.dlh(4196, 3886562, 553);
		}

		public static string aOs()
		{
			return bru.dlg[4197] ?? bru.dlh(4197, 3887115, 249);
		}

		public static string aOT()
		{
			return bru.dlg[4198] ?? bru.dlh(4198, 3887364, 38);
		}

		public static string aOt()
		{
			return bru.dlg[4199] ?? bru.dlh(4199, 3887402, 63);
		}

		public static string aOU()
		{
			return bru.dlg[4200] ?? bru.dlh(4200, 3887465, 76);
		}

		public static string aOu()
		{
			return bru.dlg[4201] ?? bru.dlh(4201, 3887541, 444);
		}

		public static string aOV()
		{
			return bru.dlg[4202] ?? bru.dlh(4202, 3887985, 45);
		}

		public static string aOv()
		{
			return bru.dlg[4203] ?? bru.dlh(4203, 3888030, 10);
		}

		public static string aOW()
		{
			return bru.dlg[4204] ?? bru.dlh(4204, 3888040, 245);
		}

		public static string aOw()
		{
			return bru.dlg[4205] ?? bru.dlh(4205, 3888285, 43);
		}

		public static string aOX()
		{
			return bru.dlg[4206] ?? bru.dlh(4206, 3888328, 700);
		}

		public static string aOx()
		{
			return bru.dlg[4207] ?? bru.dlh(4207, 3889028, 312);
		}

		public static string aOY()
		{
			return bru.dlg[4208] ?? bru.dlh(4208, 3889340, 199);
		}

		public static string aOy()
		{
			return bru.dlg[4209] ?? bru.dlh(4209, 3889539, 526);
		}

		public static string aOZ()
		{
			return bru.dlg[4210] ?? bru.dlh(4210, 3890065, 33);
		}

		public static string aOz()
		{
			return bru.dlg[4211] ?? bru.dlh(4211, 3890098, 34);
		}

		/// <summary>
		/// The ao names start at slot 4212. Its 526 matches the 526 passed by aOy at slot 4209, but
		/// the second arguments differ: 3889539 there, 3890132 here. 3890132 plus 526 gives 3890658
		/// for aoa.
		/// </summary>
		public static string aoA()
		{
			return bru.dlg[4212] ?? bru.dlh(4212, 3890132, 526);
		}

		public static string aoa()
		{
			return bru.dlg[4213] ?? bru.dlh(4213, 3890658, 542);
		}

		public static string aoB()
		{
			return bru.dlg[4214] ?? bru.dlh(4214, 3891200, 652);
		}

		public static string aob()
		{
			return bru.dlg[4215] ?? bru.dlh(4215, 3891852, 37);
		}

		public static string aoC()
		{
			return bru.dlg[4216] ?? bru.dlh(4216, 3891889, 79);
		}

		public static string aoc()
		{
			return bru.dlg[4217] ?? bru.dlh(4217, 3891968, 643);
		}

		public static string aoD()
		{
			return bru.dlg[4218] ?? bru.dlh(4218, 3892611, 597);
		}

		public static string aod()
		{
			return bru.dlg[4219] ?? bru.dlh(4219, 3893208, 375);
		}

		/// <summary>
		/// Slot 4220 passes 752. 3893583 plus 752 is 3894335 for aoe, which then adds only 46.
		/// </summary>
		public static string aoE()
		{
			return bru.dlg[4220] ?? bru.dlh(4220, 3893583, 752);
		}

		public static string aoe()
		{
			return bru.dlg[4221] ?? bru.dlh(4221, 3894335, 46);
		}

		public static string aoF()
		{
			return bru.dlg[4222] ?? bru.dlh(4222, 3894381, 629);
		}

		public static string aof()
		{
			return bru.dlg[4223] ?? bru.dlh(4223, 3895010, 331);
		}

		public static string aoG()
		{
			return bru.dlg[4224] ?? bru.dlh(4224, 3895341, 476);
		}

		public static string aog()
		{
			return bru.dlg[4225] ?? bru.dlh(4225, 3895817, 495);
		}

		public static string aoH()
		{
			return bru.dlg[4226] ?? bru.dlh(4226, 3896312, 563);
		}

		public static string aoh()
		{
			return bru.dlg[4227] ?? bru.dlh(4227, 3896875, 555);
		}

		public static string aoI()
		{
			return bru.dlg[4228] ?? bru.dlh(4228, 3897430, 460);
		}

		public static string aoi()
		{
			return bru.dlg[4229] ?? bru.dlh(4229, 3897890, 475);
		}

		public static string aoJ()
		{
			return bru.dlg[4230] ?? bru.dlh(4230, 3898365, 517);
		}

		/// <summary>
		/// aoj passes 743. 3898882 plus 743 is 3899625, the second argument of aoK.
		/// </summary>
		public static string aoj()
		{
			return bru.dlg[4231] ?? bru.dlh(4231, 3898882, 743);
		}

		public static string aoK()
		{
			return bru.dlg[4232] ?? bru.dlh(4232, 3899625, 35);
		}

		public static string aok()
		{
			return bru.dlg[4233] ?? bru.dlh(4233, 3899660, 548);
		}

		public static string aoL()
		{
			return bru.dlg[4234] ?? bru.dlh(4234, 3900208, 543);
		}

		public static string aol()
		{
			return bru.dlg[4235] ?? bru.dlh(4235, 3900751, 489);
		}

		public static string aoM()
		{
			return bru.dlg[4236] ?? bru.dlh(4236, 3901240, 146);
		}

		public static string aom()
		{
			return bru.dlg[4237] ?? bru.dlh(4237, 3901386, 68);
		}

		public static string aoN()
		{
			return bru.dlg[4238] ?? bru.dlh(4238, 3901454, 158);
		}

		public static string aon()
		{
			return bru.dlg[4239] ?? bru.dlh(4239, 3901612, 40);
		}

		public static string aoO()
		{
			return bru.dlg[4240] ?? bru.dlh(4240, 3901652, 50);
		}

		public static string aoo()
		{
			return bru.dlg[4241] ?? bru.dlh(4241, 3901702, 139);
		}

		public static string aoP()
		{
			return bru.dlg[4242] ?? bru.dlh(4242, 3901841, 12);
		}

		public static string aop()
		{
			return bru.dlg[4243] ?? bru.dlh(4243, 3901853, 223);
		}

		public static string aoQ()
		{
			return bru.dlg[4244] ?? bru.dlh(4244, 3902076, 36);
		}

		/// <summary>
		/// aoq passes 4. 3902112 plus 4 gives 3902116 for aoR.
		/// </summary>
		public static string aoq()
		{
			return bru.dlg[4245] ?? bru.dlh(4245, 3902112, 4);
		}

		public static string aoR()
		{
			return bru.dlg[4246] ?? bru.dlh(4246, 3902116, 11);
		}

		public static string aor()
		{
			return bru.dlg[4247] ?? bru.dlh(4247, 3902127, 49);
		}

		public static string aoS()
		{
			return bru.dlg[4248] ?? bru.dlh(4248, 3902176, 12);
		}

		public static string aos()
		{
			return bru.dlg[4249] ?? bru.dlh(4249, 3902188, 11);
		}

		public static string aoT()
		{
			return bru.dlg[4250] ?? bru.dlh(4250, 3902199, 56);
		}

		public static string aot()
		{
			return bru.dlg[4251] ?? bru.dlh(4251, 3902255, 47);
		}

		public static string aoU()
		{
			return bru.dlg[4252] ?? bru.dlh(4252, 3902302, 46);
		}

		public static string aou()
		{
			return bru.dlg[4253] ?? bru.dlh(4253, 3902348, 48);
		}

		public static string aoV()
		{
			return bru.dlg[4254] ?? bru.dlh(4254, 3902396, 62);
		}

		public static string aov()
		{
			return bru.dlg[4255] ?? bru.dlh(4255, 3902458, 8);
		}

		public static string aoW()
		{
			return bru.dlg[4256] ?? bru.dlh(4256, 3902466, 4);
		}

		public static string aow()
		{
			return bru.dlg[4257] ?? bru.dlh(4257, 3902470, 27);
		}

		public static string aoX()
		{
			return bru.dlg[4258] ?? bru.dlh(4258, 3902497, 8);
		}

		public static string aox()
		{
			return bru.dlg[4259] ?? bru.dlh(4259, 3902505, 16);
		}

		public static string aoY()
		{
			return bru.dlg[4260] ?? bru.dlh(4260, 3902521, 211);
		}

		public static string aoy()
		{
			return bru.dlg[4261] ?? bru.dlh(4261, 3902732, 41);
		}

		public static string aoZ()
		{
			return bru.dlg[4262] ?? bru.dlh(4262, 3902773, 223);
		}

		public static string aoz()
		{
			return bru.dlg[4263] ?? bru.dlh(4263, 3902996, 21);
		}

		/// <summary>
		/// The aP names begin at slot 4264. Its 3903017 equals aoz's 3902996 plus 21.
		/// </summary>
		public static string aPA()
		{
			return bru.dlg[4264] ?? bru.dlh(4264, 3903017, 24);
		}

		public static string aPa()
		{
			return bru.dlg[4265] ?? bru.dlh(4265, 3903041, 23);
		}

		public static string aPB()
		{
			return bru.dlg[4266] ?? bru.dlh(4266, 3903064, 25);
		}

		public static string aPb()
		{
			return bru.dlg[4267] ?? bru.dlh(4267, 3903089, 16);
		}

		public static string aPC()
		{
			return bru.dlg[4268] ?? bru.dlh(4268, 3903105, 16);
		}

		public static string aPc()
		{
			return bru.dlg[4269] ?? bru.dlh(4269, 3903121, 41);
		}

		public static string aPD()
		{
			return bru.dlg[4270] ?? bru.dlh(4270, 3903162, 11);
		}

		public static string aPd()
		{
			return bru.dlg[4271] ?? bru.dlh(4271, 3903173, 14);
		}

		public static string aPE()
		{
			return bru.dlg[4272] ?? bru.dlh(4272, 3903187, 8);
		}

		public static string aPe()
		{
			return bru.dlg[4273] ?? bru.dlh(4273, 3903195, 331);
		}

		public static string aPF()
		{
			return bru.dlg[4274] ?? bru.dlh(4274, 3903526, 34);
		}

		public static string aPf()
		{
			return bru.dlg[4275] ?? bru.dlh(4275, 3903560, 62);
		}

		public static string aPG()
		{
			return bru.dlg[4276] ?? bru.dlh(4276, 3903622, 17);
		}

		public static string aPg()
		{
			return bru.dlg[4277] ?? bru.dlh(4277, 3903639, 297);
		}

		public static string aPH()
		{
			return bru.dlg[4278] ?? bru.dlh(4278, 3903936, 32);
		}

		public static string aPh()
		{
			return bru.dlg[4279] ?? bru.dlh(4279, 3903968, 75);
		}

		public static string aPI()
		{
			return bru.dlg[4280] ?? bru.dlh(4280, 3904043, 46);
		}

		public static string aPi()
		{
			return bru.dlg[4281] ?? bru.dlh(4281, 3904089, 58);
		}

		public static string aPJ()
		{
			return bru.dlg[4282] ?? bru.dlh(4282, 3904147, 32);
		}

		public static string aPj()
		{
			return bru.dlg[4283] ?? bru.dlh(4283, 3904179, 44);
		}

		public static string aPK()
		{
			return bru.dlg[4284] ?? bru.dlh(4284, 3904223, 52);
		}

		public static string aPk()
		{
			return bru.dlg[4285] ?? bru.dlh(4285, 3904275, 53);
		}

		public static string aPL()
		{
			return bru.dlg[4286] ?? bru.dlh(4286, 3904328, 46);
		}

		public static string aPl()
		{
			return bru.dlg[4287] ?? bru.dlh(4287, 3904374, 27);
		}

		public static string aPM()
		{
			return bru.dlg[4288] ?? bru.dlh(4288, 3904401, 10);
		}

		/// <summary>
		/// Slot 4289 passes 7. 3904411 plus 7 is 3904418 for aPN.
		/// </summary>
		public static string aPm()
		{
			return bru.dlg[4289] ?? bru.dlh(4289, 3904411, 7);
		}

		public static string aPN()
		{
			return bru.dlg[4290] ?? bru.dlh(4290, 3904418, 14);
		}

		public static string aPn()
		{
			return bru.dlg[4291] ?? bru.dlh(4291, 3904432, 9);
		}

		public static string aPO()
		{
			return bru.dlg[4292] ?? bru.dlh(4292, 3904441, 304);
		}

		public static string aPo()
		{
			return bru.dlg[4293] ?? bru.dlh(4293, 3904745, 283);
		}

		public static string aPP()
		{
			return bru.dlg[4294] ?? bru.dlh(4294, 3905028, 53);
		}

		public static string aPp()
		{
			return bru.dlg[4295] ?? bru.dlh(4295, 3905081, 19);
		}

		public static string aPQ()
		{
			return bru.dlg[4296] ?? bru.dlh(4296, 3905100, 18);
		}

		public static string aPq()
		{
			return bru.dlg[4297] ?? bru.dlh(4297, 3905118, 40);
		}

		public static string aPR()
		{
			return bru.dlg[4298] ?? bru.dlh(4298, 3905158, 157);
		}

		public static string aPr()
		{
			return bru.dlg[4299] ?? bru.dlh(4299, 3905315, 282);
		}

		public static string aPS()
		{
			return bru.dlg[4300] ?? bru.dlh(4300, 3905597, 157);
		}

		public static string aPs()
		{
			return bru.dlg[4301] ?? bru.dlh(4301, 3905754, 84);
		}

		public static string aPT()
		{
			return bru.dlg[4302] ?? bru.dlh(4302, 3905838, 189);
		}

		public static string aPt()
		{
			return bru.dlg[4303] ?? bru.dlh(4303, 3906027, 286);
		}

		public static string aPU()
		{
			return bru.dlg[4304] ?? bru.dlh(4304, 3906313, 25);
		}

		public static string aPu()
		{
			return bru.dlg[4305] ?? bru.dlh(4305, 3906338, 55);
		}

		public static string aPV()
		{
			return bru.dlg[4306] ?? bru.dlh(4306, 3906393, 74);
		}

		public static string aPv()
		{
			return bru.dlg[4307] ?? bru.dlh(4307, 3906467, 63);
		}

		/// <summary>
		/// aPW passes 321. 3906530 plus 321 is 3906851, the value aPw starts from.
		/// </summary>
		public static string aPW()
		{
			return bru.dlg[4308] ?? bru.dlh(4308, 3906530, 321);
		}

		public static string aPw()
		{
			return bru.dlg[4309] ?? bru.dlh(4309, 3906851, 159);
		}

		public static string aPX()
		{
			return bru.dlg[4310] ?? bru.dlh(4310, 3907010, 64);
		}

		public static string aPx()
		{
			return bru.dlg[4311] ?? bru.dlh(4311, 3907074, 10);
		}

		public static string aPY()
		{
			return bru.dlg[4312] ?? bru.dlh(4312, 3907084, 51);
		}

		public static string aPy()
		{
			return bru.dlg[4313] ?? bru.dlh(4313, 3907135, 16);
		}

		public static string aPZ()
		{
			return bru.dlg[4314] ?? bru.dlh(4314, 3907151, 110);
		}

		public static string aPz()
		{
			return bru.dlg[4315] ?? bru.dlh(4315, 3907261, 111);
		}

		/// <summary>
		/// The ap names begin at slot 4316. aPz's 3907261 plus 111 gives this method's 3907372.
		/// </summary>
		public static string apA()
		{
			return bru.dlg[4316] ?? bru.dlh(4316, 3907372, 12);
		}

		public static string apa()
		{
			return bru.dlg[4317] ?? bru.dlh(4317, 3907384, 150);
		}

		/// <summary>
		/// apB passes 5. 3907534 plus 5 is 3907539 for apb.
		/// </summary>
		public static string apB()
		{
			return bru.dlg[4318] ?? bru.dlh(4318, 3907534, 5);
		}

		public static string apb()
		{
			return bru.dlg[4319] ?? bru.dlh(4319, 3907539, 106);
		}

		public static string apC()
		{
			return bru.dlg[4320] ?? bru.dlh(4320, 3907645, 383);
		}

		public static string apc()
		{
			return bru.dlg[4321] ?? bru.dlh(4321, 3908028, 345);
		}

		public static string apD()
		{
			return bru.dlg[4322] ?? bru.dlh(4322, 3908373, 526);
		}

		public static string apd()
		{
			return bru.dlg[4323] ?? bru.dlh(4323, 3908899, 54);
		}

		public static string apE()
		{
			return bru.dlg[4324] ?? bru.dlh(4324, 3908953, 55);
		}

		public static string ape()
		{
			return bru.dlg[4325] ?? bru.dlh(4325, 3909008, 55);
		}

		public static string apF()
		{
			return bru.dlg[4326] ?? bru.dlh(4326, 3909063, 89);
		}

		public static string apf()
		{
			return bru.dlg[4327] ?? bru.dlh(4327, 3909152, 87);
		}

		public static string apG()
		{
			return bru.dlg[4328] ?? bru.dlh(4328, 3909239, 11);
		}

		public static string apg()
		{
			return bru.dlg[4329] ?? bru.dlh(4329, 3909250, 10);
		}

		public static string apH()
		{
			return bru.dlg[4330] ?? bru.dlh(4330, 3909260, 10);
		}

		/// <summary>
		/// Slot 4331 passes 5. 3909270 plus 5 is 3909275 for apI.
		/// </summary>
		public static string aph()
		{
			return bru.dlg[4331] ?? bru.dlh(4331, 3909270, 5);
		}

		public static string apI()
		{
			return bru.dlg[4332] ?? bru.dlh(4332, 3909275, 9);
		}

		public static string api()
		{
			return bru.dlg[4333] ?? bru.dlh(4333, 3909284, 14);
		}

		public static string apJ()
		{
			return bru.dlg[4334] ?? bru.dlh(4334, 3909298, 6);
		}

		public static string apj()
		{
			return bru.dlg[4335] ?? bru.dlh(4335, 3909304, 49);
		}

		public static string apK()
		{
			return bru.dlg[4336] ?? bru.dlh(4336, 3909353, 16);
		}

		public static string apk()
		{
			return bru.dlg[4337] ?? bru.dlh(4337, 3909369, 12);
		}

		public static string apL()
		{
			return bru.dlg[4338] ?? bru.dlh(4338, 3909381, 18);
		}

		public static string apl()
		{
			return bru.dlg[4339] ?? bru.dlh(4339, 3909399, 150);
		}

		public static string apM()
		{
			return bru.dlg[4340] ?? bru.dlh(4340, 3909549, 236);
		}

		public static string apm()
		{
			return bru.dlg[4341] ?? bru.dlh(4341, 3909785, 356);
		}

		public static string apN()
		{
			return bru.dlg[4342] ?? bru.dlh(4342, 3910141, 21);
		}

		/// <summary>
		/// apn passes 402. 3910162 plus 402 gives 3910564 for apO.
		/// </summary>
		public static string apn()
		{
			return bru.dlg[4343] ?? bru.dlh(4343, 3910162, 402);
		}

		public static string apO()
		{
			return bru.dlg[4344] ?? bru.dlh(4344, 3910564, 374);
		}

		public static string apo()
		{
			return bru.dlg[4345] ?? bru.dlh(4345, 3910938, 27);
		}

		public static string apP()
		{
			return bru.dlg[4346] ?? bru.dlh(4346, 3910965, 41);
		}

		public static string app()
		{
			return bru.dlg[4347] ?? bru.dlh(4347, 3911006, 39);
		}

		public static string apQ()
		{
			return bru.dlg[4348] ?? bru.dlh(4348, 3911045, 7);
		}

		public static string apq()
		{
			return bru.dlg[4349] ?? bru.dlh(4349, 3911052, 66);
		}

		public static string apR()
		{
			return bru.dlg[4350] ?? bru.dlh(4350, 3911118, 28);
		}

		public static string apr()
		{
			return bru.dlg[4351] ?? bru.dlh(4351, 3911146, 23);
		}

		public static string apS()
		{
			return bru.dlg[4352] ?? bru.dlh(4352, 3911169, 18);
		}

		public static string aps()
		{
			return bru.dlg[4353] ?? bru.dlh(4353, 3911187, 38);
		}

		public static string apT()
		{
			return bru.dlg[4354] ?? bru.dlh(4354, 3911225, 7);
		}

		public static string apt()
		{
			return bru.dlg[4355] ?? bru.dlh(4355, 3911232, 84);
		}

		public static string apU()
		{
			return bru.dlg[4356] ?? bru.dlh(4356, 3911316, 25);
		}

		public static string apu()
		{
			return bru.dlg[4357] ?? bru.dlh(4357, 3911341, 54);
		}

		public static string apV()
		{
			return bru.dlg[4358] ?? bru.dlh(4358, 3911395, 37);
		}

		public static string apv()
		{
			return bru.dlg[4359] ?? bru.dlh(4359, 3911432, 47);
		}

		public static string apW()
		{
			return bru.dlg[4360] ?? bru.dlh(4360, 3911479, 23);
		}

		/// <summary>
		/// Slot 4361 passes 1050842, by far the largest third argument in the run. The chain still
		/// holds: 3911502 plus 1050842 is 4962344, the second argument of apX.
		/// </summary>
		public static string apw()
		{
			return bru.dlg[4361] ?? bru.dlh(4361, 3911502, 1050842);
		}

		public static string apX()
		{
			return bru.dlg[4362] ?? bru.dlh(4362, 4962344, 25);
		}

		/// <summary>
		/// apx passes 5270, the second largest third argument. 4962369 plus 5270 is 4967639 for
		/// apY.
		/// </summary>
		public static string apx()
		{
			return bru.dlg[4363] ?? bru.dlh(4363, 4962369, 5270);
		}

		public static string apY()
		{
			return bru.dlg[4364] ?? bru.dlh(4364, 4967639, 188);
		}

		/// <summary>
		/// The last accessor reads slot 4365. 4967827 plus 214 gives 4968041, which no accessor
		/// here passes on, so the chain ends at this method.
		/// </summary>
		public static string apy()
		{
			return bru.dlg[4365] ?? bru.dlh(4365, 4967827, 214);
		}
	}
}
