/*
 * Exposes string-table entries 2833 through 3224 as parameterless static accessors, each returning
 * the value held in Cache at its own index and calling LoadString only when that slot is null.
 * Every accessor passes its own index as LoadString's first argument, and the second and third
 * arguments form one unbroken chain: each call's second argument equals the previous call's second
 * argument plus its third argument. The chain starts at 260891 and ends at 3811335 + 20 = 3811355.
 * No fields are declared here, and nothing in these accessors requires them to be called in any
 * particular order.
 */
namespace Localization
{
    internal partial class StringTable
    {
        /// <summary>
        /// The null-coalescing operator evaluates LoadString only when Cache[2833] is null, so any
        /// non-null cached value, including an empty string, is returned as is without a load. If
        /// the slot is null and LoadString returns null, this accessor returns null too. The first
        /// argument, the Cache index and the number in the method name must stay the same, or the
        /// accessor would read one slot but load a different entry.
        /// </summary>
        public static string GetString2833() => Cache[2833] ?? LoadString(2833, 260891, 17);

        /// <summary>
        /// Worked link in the chain: the previous call starts at 260891 with third argument 17, and
        /// 260891 + 17 = 260908, the second argument here.
        /// </summary>
        public static string GetString2834() => Cache[2834] ?? LoadString(2834, 260908, 3);

        /// <summary>
        /// At 1, this is the smallest third argument in this part, and the next call still starts
        /// exactly one further on, at 260911 + 1 = 260912.
        /// </summary>
        public static string GetString2835() => Cache[2835] ?? LoadString(2835, 260911, 1);

        /// <summary>
        /// Entries 2836 through 2840 all use third argument 2, so their second arguments rise in
        /// steps of two: 260912, 260914, 260916, 260918, 260920.
        /// </summary>
        public static string GetString2836() => Cache[2836] ?? LoadString(2836, 260912, 2);

        public static string GetString2837() => Cache[2837] ?? LoadString(2837, 260914, 2);

        public static string GetString2838() => Cache[2838] ?? LoadString(2838, 260916, 2);

        public static string GetString2839() => Cache[2839] ?? LoadString(2839, 260918, 2);

        public static string GetString2840() => Cache[2840] ?? LoadString(2840, 260920, 2);

        /// <summary>
        /// After the run of 2s, the third argument 41 carries the chain from 260922 to 260963, the
        /// start used by entry 2842.
        /// </summary>
        public static string GetString2841() => Cache[2841] ?? LoadString(2841, 260922, 41);

        public static string GetString2842() => Cache[2842] ?? LoadString(2842, 260963, 7);

        /// <summary>
        /// 260970 + 63 = 261033 gives the start of entry 2844, and 261033 + 37 = 261070 gives the
        /// start of entry 2845.
        /// </summary>
        public static string GetString2843() => Cache[2843] ?? LoadString(2843, 260970, 63);

        public static string GetString2844() => Cache[2844] ?? LoadString(2844, 261033, 37);

        /// <summary>
        /// Entries 2845 through 2853 share third argument 43, so each second argument is 43 past
        /// the one before: 261070, 261113, 261156 and so on up to 261414.
        /// </summary>
        public static string GetString2845() => Cache[2845] ?? LoadString(2845, 261070, 43);

        public static string GetString2846() => Cache[2846] ?? LoadString(2846, 261113, 43);

        public static string GetString2847() => Cache[2847] ?? LoadString(2847, 261156, 43);

        public static string GetString2848() => Cache[2848] ?? LoadString(2848, 261199, 43);

        public static string GetString2849() => Cache[2849] ?? LoadString(2849, 261242, 43);

        public static string GetString2850() => Cache[2850] ?? LoadString(2850, 261285, 43);

        public static string GetString2851() => Cache[2851] ?? LoadString(2851, 261328, 43);

        public static string GetString2852() => Cache[2852] ?? LoadString(2852, 261371, 43);

        public static string GetString2853() => Cache[2853] ?? LoadString(2853, 261414, 43);

        /// <summary>
        /// The run of 43s ends at 261414 + 43 = 261457, where this entry starts. Entries 2854 and
        /// 2855 use 44, so entry 2856 starts at 261545.
        /// </summary>
        public static string GetString2854() => Cache[2854] ?? LoadString(2854, 261457, 44);

        public static string GetString2855() => Cache[2855] ?? LoadString(2855, 261501, 44);

        public static string GetString2856() => Cache[2856] ?? LoadString(2856, 261545, 29);

        public static string GetString2857() => Cache[2857] ?? LoadString(2857, 261574, 24);

        public static string GetString2858() => Cache[2858] ?? LoadString(2858, 261598, 39);

        public static string GetString2859() => Cache[2859] ?? LoadString(2859, 261637, 21);

        public static string GetString2860() => Cache[2860] ?? LoadString(2860, 261658, 39);

        public static string GetString2861() => Cache[2861] ?? LoadString(2861, 261697, 35);

        public static string GetString2862() => Cache[2862] ?? LoadString(2862, 261732, 26);

        public static string GetString2863() => Cache[2863] ?? LoadString(2863, 261758, 49);

        public static string GetString2864() => Cache[2864] ?? LoadString(2864, 261807, 13);

        public static string GetString2865() => Cache[2865] ?? LoadString(2865, 261820, 37);

        /// <summary>
        /// The third argument 175 is far larger than those around it, yet the rule still holds:
        /// 261857 + 175 = 262032, the start of entry 2867.
        /// </summary>
        public static string GetString2866() => Cache[2866] ?? LoadString(2866, 261857, 175);

        public static string GetString2867() => Cache[2867] ?? LoadString(2867, 262032, 32);

        public static string GetString2868() => Cache[2868] ?? LoadString(2868, 262064, 12);

        public static string GetString2869() => Cache[2869] ?? LoadString(2869, 262076, 36);

        public static string GetString2870() => Cache[2870] ?? LoadString(2870, 262112, 30);

        public static string GetString2871() => Cache[2871] ?? LoadString(2871, 262142, 34);

        public static string GetString2872() => Cache[2872] ?? LoadString(2872, 262176, 59);

        public static string GetString2873() => Cache[2873] ?? LoadString(2873, 262235, 48);

        public static string GetString2874() => Cache[2874] ?? LoadString(2874, 262283, 66);

        /// <summary>
        /// Changing any third argument, such as this 46, means every later second argument must
        /// shift by the same difference, or the chain rule breaks for every following entry.
        /// </summary>
        public static string GetString2875() => Cache[2875] ?? LoadString(2875, 262349, 46);

        public static string GetString2876() => Cache[2876] ?? LoadString(2876, 262395, 50);

        public static string GetString2877() => Cache[2877] ?? LoadString(2877, 262445, 67);

        public static string GetString2878() => Cache[2878] ?? LoadString(2878, 262512, 27);

        public static string GetString2879() => Cache[2879] ?? LoadString(2879, 262539, 19);

        public static string GetString2880() => Cache[2880] ?? LoadString(2880, 262558, 16);

        public static string GetString2881() => Cache[2881] ?? LoadString(2881, 262574, 25);

        public static string GetString2882() => Cache[2882] ?? LoadString(2882, 262599, 58);

        public static string GetString2883() => Cache[2883] ?? LoadString(2883, 262657, 23);

        /// <summary>
        /// 262680 + 166 = 262846, which is where entry 2885 begins.
        /// </summary>
        public static string GetString2884() => Cache[2884] ?? LoadString(2884, 262680, 166);

        public static string GetString2885() => Cache[2885] ?? LoadString(2885, 262846, 21);

        public static string GetString2886() => Cache[2886] ?? LoadString(2886, 262867, 40);

        public static string GetString2887() => Cache[2887] ?? LoadString(2887, 262907, 52);

        public static string GetString2888() => Cache[2888] ?? LoadString(2888, 262959, 37);

        /// <summary>
        /// Very short and long third arguments sit side by side, so no entry's second argument can
        /// be found by spacing alone. 262996 + 2 = 262998 is the next start only because of this
        /// call's own third argument.
        /// </summary>
        public static string GetString2889() => Cache[2889] ?? LoadString(2889, 262996, 2);

        public static string GetString2890() => Cache[2890] ?? LoadString(2890, 262998, 54);

        public static string GetString2891() => Cache[2891] ?? LoadString(2891, 263052, 5);

        public static string GetString2892() => Cache[2892] ?? LoadString(2892, 263057, 11);

        public static string GetString2893() => Cache[2893] ?? LoadString(2893, 263068, 2);

        public static string GetString2894() => Cache[2894] ?? LoadString(2894, 263070, 37);

        public static string GetString2895() => Cache[2895] ?? LoadString(2895, 263107, 54);

        public static string GetString2896() => Cache[2896] ?? LoadString(2896, 263161, 19);

        public static string GetString2897() => Cache[2897] ?? LoadString(2897, 263180, 27);

        public static string GetString2898() => Cache[2898] ?? LoadString(2898, 263207, 39);

        public static string GetString2899() => Cache[2899] ?? LoadString(2899, 263246, 11);

        /// <summary>
        /// 263257 + 109 = 263366 gives the start of entry 2901, whose third argument of 2 then
        /// leads to 263368.
        /// </summary>
        public static string GetString2900() => Cache[2900] ?? LoadString(2900, 263257, 109);

        public static string GetString2901() => Cache[2901] ?? LoadString(2901, 263366, 2);

        public static string GetString2902() => Cache[2902] ?? LoadString(2902, 263368, 50);

        public static string GetString2903() => Cache[2903] ?? LoadString(2903, 263418, 18);

        public static string GetString2904() => Cache[2904] ?? LoadString(2904, 263436, 18);

        public static string GetString2905() => Cache[2905] ?? LoadString(2905, 263454, 52);

        public static string GetString2906() => Cache[2906] ?? LoadString(2906, 263506, 45);

        public static string GetString2907() => Cache[2907] ?? LoadString(2907, 263551, 48);

        public static string GetString2908() => Cache[2908] ?? LoadString(2908, 263599, 51);

        public static string GetString2909() => Cache[2909] ?? LoadString(2909, 263650, 14);

        public static string GetString2910() => Cache[2910] ?? LoadString(2910, 263664, 13);

        public static string GetString2911() => Cache[2911] ?? LoadString(2911, 263677, 42);

        public static string GetString2912() => Cache[2912] ?? LoadString(2912, 263719, 36);

        public static string GetString2913() => Cache[2913] ?? LoadString(2913, 263755, 32);

        /// <summary>
        /// Two long entries follow one after the other: 263787 + 227 = 264014 starts entry 2915,
        /// and 264014 + 196 = 264210 starts entry 2916.
        /// </summary>
        public static string GetString2914() => Cache[2914] ?? LoadString(2914, 263787, 227);

        public static string GetString2915() => Cache[2915] ?? LoadString(2915, 264014, 196);

        public static string GetString2916() => Cache[2916] ?? LoadString(2916, 264210, 41);

        public static string GetString2917() => Cache[2917] ?? LoadString(2917, 264251, 38);

        public static string GetString2918() => Cache[2918] ?? LoadString(2918, 264289, 14);

        /// <summary>
        /// Entries 2919 through 2931 all have third arguments of 18 or less, for example 264303 + 4
        /// = 264307 and 264307 + 8 = 264315.
        /// </summary>
        public static string GetString2919() => Cache[2919] ?? LoadString(2919, 264303, 4);

        public static string GetString2920() => Cache[2920] ?? LoadString(2920, 264307, 8);

        public static string GetString2921() => Cache[2921] ?? LoadString(2921, 264315, 6);

        public static string GetString2922() => Cache[2922] ?? LoadString(2922, 264321, 7);

        public static string GetString2923() => Cache[2923] ?? LoadString(2923, 264328, 11);

        public static string GetString2924() => Cache[2924] ?? LoadString(2924, 264339, 8);

        public static string GetString2925() => Cache[2925] ?? LoadString(2925, 264347, 10);

        public static string GetString2926() => Cache[2926] ?? LoadString(2926, 264357, 13);

        public static string GetString2927() => Cache[2927] ?? LoadString(2927, 264370, 4);

        public static string GetString2928() => Cache[2928] ?? LoadString(2928, 264374, 7);

        public static string GetString2929() => Cache[2929] ?? LoadString(2929, 264381, 18);

        public static string GetString2930() => Cache[2930] ?? LoadString(2930, 264399, 4);

        public static string GetString2931() => Cache[2931] ?? LoadString(2931, 264403, 8);

        /// <summary>
        /// 264411 + 268 = 264679 for entry 2933, and then 264679 + 200 = 264879 for entry 2934.
        /// </summary>
        public static string GetString2932() => Cache[2932] ?? LoadString(2932, 264411, 268);

        public static string GetString2933() => Cache[2933] ?? LoadString(2933, 264679, 200);

        public static string GetString2934() => Cache[2934] ?? LoadString(2934, 264879, 46);

        public static string GetString2935() => Cache[2935] ?? LoadString(2935, 264925, 3);

        public static string GetString2936() => Cache[2936] ?? LoadString(2936, 264928, 112);

        public static string GetString2937() => Cache[2937] ?? LoadString(2937, 265040, 42);

        public static string GetString2938() => Cache[2938] ?? LoadString(2938, 265082, 10);

        public static string GetString2939() => Cache[2939] ?? LoadString(2939, 265092, 3);

        public static string GetString2940() => Cache[2940] ?? LoadString(2940, 265095, 12);

        public static string GetString2941() => Cache[2941] ?? LoadString(2941, 265107, 5);

        public static string GetString2942() => Cache[2942] ?? LoadString(2942, 265112, 5);

        /// <summary>
        /// Entries 2943 and 2944 share third argument 101: 265117 + 101 = 265218, and 265218 + 101
        /// = 265319.
        /// </summary>
        public static string GetString2943() => Cache[2943] ?? LoadString(2943, 265117, 101);

        public static string GetString2944() => Cache[2944] ?? LoadString(2944, 265218, 101);

        public static string GetString2945() => Cache[2945] ?? LoadString(2945, 265319, 156);

        public static string GetString2946() => Cache[2946] ?? LoadString(2946, 265475, 45);

        public static string GetString2947() => Cache[2947] ?? LoadString(2947, 265520, 6);

        public static string GetString2948() => Cache[2948] ?? LoadString(2948, 265526, 3);

        public static string GetString2949() => Cache[2949] ?? LoadString(2949, 265529, 8);

        public static string GetString2950() => Cache[2950] ?? LoadString(2950, 265537, 7);

        public static string GetString2951() => Cache[2951] ?? LoadString(2951, 265544, 99);

        public static string GetString2952() => Cache[2952] ?? LoadString(2952, 265643, 63);

        public static string GetString2953() => Cache[2953] ?? LoadString(2953, 265706, 52);

        public static string GetString2954() => Cache[2954] ?? LoadString(2954, 265758, 11);

        public static string GetString2955() => Cache[2955] ?? LoadString(2955, 265769, 27);

        public static string GetString2956() => Cache[2956] ?? LoadString(2956, 265796, 4);

        public static string GetString2957() => Cache[2957] ?? LoadString(2957, 265800, 2);

        /// <summary>
        /// 265802 + 121 = 265923 starts entry 2959, and 265923 + 80 = 266003 starts entry 2960.
        /// </summary>
        public static string GetString2958() => Cache[2958] ?? LoadString(2958, 265802, 121);

        public static string GetString2959() => Cache[2959] ?? LoadString(2959, 265923, 80);

        public static string GetString2960() => Cache[2960] ?? LoadString(2960, 266003, 36);

        public static string GetString2961() => Cache[2961] ?? LoadString(2961, 266039, 13);

        public static string GetString2962() => Cache[2962] ?? LoadString(2962, 266052, 37);

        public static string GetString2963() => Cache[2963] ?? LoadString(2963, 266089, 41);

        public static string GetString2964() => Cache[2964] ?? LoadString(2964, 266130, 35);

        public static string GetString2965() => Cache[2965] ?? LoadString(2965, 266165, 18);

        public static string GetString2966() => Cache[2966] ?? LoadString(2966, 266183, 9);

        public static string GetString2967() => Cache[2967] ?? LoadString(2967, 266192, 8);

        public static string GetString2968() => Cache[2968] ?? LoadString(2968, 266200, 4);

        /// <summary>
        /// 266204 + 135 = 266339, the start of entry 2970.
        /// </summary>
        public static string GetString2969() => Cache[2969] ?? LoadString(2969, 266204, 135);

        public static string GetString2970() => Cache[2970] ?? LoadString(2970, 266339, 2);

        public static string GetString2971() => Cache[2971] ?? LoadString(2971, 266341, 18);

        public static string GetString2972() => Cache[2972] ?? LoadString(2972, 266359, 32);

        public static string GetString2973() => Cache[2973] ?? LoadString(2973, 266391, 42);

        public static string GetString2974() => Cache[2974] ?? LoadString(2974, 266433, 20);

        public static string GetString2975() => Cache[2975] ?? LoadString(2975, 266453, 8);

        public static string GetString2976() => Cache[2976] ?? LoadString(2976, 266461, 37);

        public static string GetString2977() => Cache[2977] ?? LoadString(2977, 266498, 17);

        public static string GetString2978() => Cache[2978] ?? LoadString(2978, 266515, 29);

        public static string GetString2979() => Cache[2979] ?? LoadString(2979, 266544, 25);

        public static string GetString2980() => Cache[2980] ?? LoadString(2980, 266569, 38);

        public static string GetString2981() => Cache[2981] ?? LoadString(2981, 266607, 8);

        public static string GetString2982() => Cache[2982] ?? LoadString(2982, 266615, 10);

        public static string GetString2983() => Cache[2983] ?? LoadString(2983, 266625, 5);

        public static string GetString2984() => Cache[2984] ?? LoadString(2984, 266630, 9);

        public static string GetString2985() => Cache[2985] ?? LoadString(2985, 266639, 4);

        public static string GetString2986() => Cache[2986] ?? LoadString(2986, 266643, 7);

        public static string GetString2987() => Cache[2987] ?? LoadString(2987, 266650, 3);

        public static string GetString2988() => Cache[2988] ?? LoadString(2988, 266653, 43);

        public static string GetString2989() => Cache[2989] ?? LoadString(2989, 266696, 5);

        public static string GetString2990() => Cache[2990] ?? LoadString(2990, 266701, 8);

        public static string GetString2991() => Cache[2991] ?? LoadString(2991, 266709, 4);

        public static string GetString2992() => Cache[2992] ?? LoadString(2992, 266713, 23);

        public static string GetString2993() => Cache[2993] ?? LoadString(2993, 266736, 45);

        public static string GetString2994() => Cache[2994] ?? LoadString(2994, 266781, 42);

        public static string GetString2995() => Cache[2995] ?? LoadString(2995, 266823, 27);

        public static string GetString2996() => Cache[2996] ?? LoadString(2996, 266850, 22);

        public static string GetString2997() => Cache[2997] ?? LoadString(2997, 266872, 26);

        public static string GetString2998() => Cache[2998] ?? LoadString(2998, 266898, 49);

        public static string GetString2999() => Cache[2999] ?? LoadString(2999, 266947, 66);

        /// <summary>
        /// The third argument 316 moves the chain from 267013 to 267329. Entries 3001 through 3005
        /// then use 157, 150, 149, 137 and 117, and entry 3006 starts at 268039.
        /// </summary>
        public static string GetString3000() => Cache[3000] ?? LoadString(3000, 267013, 316);

        public static string GetString3001() => Cache[3001] ?? LoadString(3001, 267329, 157);

        public static string GetString3002() => Cache[3002] ?? LoadString(3002, 267486, 150);

        public static string GetString3003() => Cache[3003] ?? LoadString(3003, 267636, 149);

        public static string GetString3004() => Cache[3004] ?? LoadString(3004, 267785, 137);

        public static string GetString3005() => Cache[3005] ?? LoadString(3005, 267922, 117);

        /// <summary>
        /// Entries 3006 and 3007 both use 11, so they start at 268039 and 268050. The next entry
        /// starts at 268061.
        /// </summary>
        public static string GetString3006() => Cache[3006] ?? LoadString(3006, 268039, 11);

        public static string GetString3007() => Cache[3007] ?? LoadString(3007, 268050, 11);

        public static string GetString3008() => Cache[3008] ?? LoadString(3008, 268061, 40);

        public static string GetString3009() => Cache[3009] ?? LoadString(3009, 268101, 102);

        public static string GetString3010() => Cache[3010] ?? LoadString(3010, 268203, 38);

        public static string GetString3011() => Cache[3011] ?? LoadString(3011, 268241, 35);

        public static string GetString3012() => Cache[3012] ?? LoadString(3012, 268276, 141);

        public static string GetString3013() => Cache[3013] ?? LoadString(3013, 268417, 26);

        public static string GetString3014() => Cache[3014] ?? LoadString(3014, 268443, 153);

        public static string GetString3015() => Cache[3015] ?? LoadString(3015, 268596, 45);

        public static string GetString3016() => Cache[3016] ?? LoadString(3016, 268641, 55);

        public static string GetString3017() => Cache[3017] ?? LoadString(3017, 268696, 37);

        public static string GetString3018() => Cache[3018] ?? LoadString(3018, 268733, 55);

        public static string GetString3019() => Cache[3019] ?? LoadString(3019, 268788, 18);

        /// <summary>
        /// 268806 + 270 = 269076, the start of entry 3021.
        /// </summary>
        public static string GetString3020() => Cache[3020] ?? LoadString(3020, 268806, 270);

        public static string GetString3021() => Cache[3021] ?? LoadString(3021, 269076, 32);

        public static string GetString3022() => Cache[3022] ?? LoadString(3022, 269108, 10);

        public static string GetString3023() => Cache[3023] ?? LoadString(3023, 269118, 2);

        public static string GetString3024() => Cache[3024] ?? LoadString(3024, 269120, 44);

        public static string GetString3025() => Cache[3025] ?? LoadString(3025, 269164, 11);

        public static string GetString3026() => Cache[3026] ?? LoadString(3026, 269175, 26);

        public static string GetString3027() => Cache[3027] ?? LoadString(3027, 269201, 5);

        public static string GetString3028() => Cache[3028] ?? LoadString(3028, 269206, 70);

        public static string GetString3029() => Cache[3029] ?? LoadString(3029, 269276, 47);

        public static string GetString3030() => Cache[3030] ?? LoadString(3030, 269323, 32);

        public static string GetString3031() => Cache[3031] ?? LoadString(3031, 269355, 49);

        public static string GetString3032() => Cache[3032] ?? LoadString(3032, 269404, 58);

        public static string GetString3033() => Cache[3033] ?? LoadString(3033, 269462, 13);

        public static string GetString3034() => Cache[3034] ?? LoadString(3034, 269475, 16);

        public static string GetString3035() => Cache[3035] ?? LoadString(3035, 269491, 30);

        public static string GetString3036() => Cache[3036] ?? LoadString(3036, 269521, 32);

        public static string GetString3037() => Cache[3037] ?? LoadString(3037, 269553, 58);

        public static string GetString3038() => Cache[3038] ?? LoadString(3038, 269611, 15);

        public static string GetString3039() => Cache[3039] ?? LoadString(3039, 269626, 31);

        public static string GetString3040() => Cache[3040] ?? LoadString(3040, 269657, 61);

        public static string GetString3041() => Cache[3041] ?? LoadString(3041, 269718, 3);

        public static string GetString3042() => Cache[3042] ?? LoadString(3042, 269721, 42);

        public static string GetString3043() => Cache[3043] ?? LoadString(3043, 269763, 16);

        public static string GetString3044() => Cache[3044] ?? LoadString(3044, 269779, 50);

        public static string GetString3045() => Cache[3045] ?? LoadString(3045, 269829, 25);

        /// <summary>
        /// At 590 this third argument is the largest so far. 269854 + 590 = 270444 is where entry
        /// 3047 starts.
        /// </summary>
        public static string GetString3046() => Cache[3046] ?? LoadString(3046, 269854, 590);

        public static string GetString3047() => Cache[3047] ?? LoadString(3047, 270444, 5);

        /// <summary>
        /// Entries 3047 through 3054 use only 2 to 5, so together they cover 270444 to 270470, 26
        /// in all.
        /// </summary>
        public static string GetString3048() => Cache[3048] ?? LoadString(3048, 270449, 2);

        public static string GetString3049() => Cache[3049] ?? LoadString(3049, 270451, 3);

        public static string GetString3050() => Cache[3050] ?? LoadString(3050, 270454, 2);

        public static string GetString3051() => Cache[3051] ?? LoadString(3051, 270456, 4);

        public static string GetString3052() => Cache[3052] ?? LoadString(3052, 270460, 4);

        public static string GetString3053() => Cache[3053] ?? LoadString(3053, 270464, 3);

        public static string GetString3054() => Cache[3054] ?? LoadString(3054, 270467, 3);

        public static string GetString3055() => Cache[3055] ?? LoadString(3055, 270470, 52);

        public static string GetString3056() => Cache[3056] ?? LoadString(3056, 270522, 17);

        public static string GetString3057() => Cache[3057] ?? LoadString(3057, 270539, 77);

        public static string GetString3058() => Cache[3058] ?? LoadString(3058, 270616, 52);

        public static string GetString3059() => Cache[3059] ?? LoadString(3059, 270668, 11);

        public static string GetString3060() => Cache[3060] ?? LoadString(3060, 270679, 21);

        public static string GetString3061() => Cache[3061] ?? LoadString(3061, 270700, 55);

        public static string GetString3062() => Cache[3062] ?? LoadString(3062, 270755, 78);

        public static string GetString3063() => Cache[3063] ?? LoadString(3063, 270833, 63);

        public static string GetString3064() => Cache[3064] ?? LoadString(3064, 270896, 22);

        public static string GetString3065() => Cache[3065] ?? LoadString(3065, 270918, 60);

        public static string GetString3066() => Cache[3066] ?? LoadString(3066, 270978, 42);

        public static string GetString3067() => Cache[3067] ?? LoadString(3067, 271020, 29);

        public static string GetString3068() => Cache[3068] ?? LoadString(3068, 271049, 41);

        public static string GetString3069() => Cache[3069] ?? LoadString(3069, 271090, 25);

        public static string GetString3070() => Cache[3070] ?? LoadString(3070, 271115, 26);

        public static string GetString3071() => Cache[3071] ?? LoadString(3071, 271141, 18);

        public static string GetString3072() => Cache[3072] ?? LoadString(3072, 271159, 24);

        public static string GetString3073() => Cache[3073] ?? LoadString(3073, 271183, 9);

        /// <summary>
        /// 271192 + 1040 = 272232, the start of entry 3075. This is the first third argument in
        /// this part above 1000.
        /// </summary>
        public static string GetString3074() => Cache[3074] ?? LoadString(3074, 271192, 1040);

        public static string GetString3075() => Cache[3075] ?? LoadString(3075, 272232, 65);

        public static string GetString3076() => Cache[3076] ?? LoadString(3076, 272297, 19);

        public static string GetString3077() => Cache[3077] ?? LoadString(3077, 272316, 66);

        public static string GetString3078() => Cache[3078] ?? LoadString(3078, 272382, 67);

        public static string GetString3079() => Cache[3079] ?? LoadString(3079, 272449, 70);

        public static string GetString3080() => Cache[3080] ?? LoadString(3080, 272519, 27);

        public static string GetString3081() => Cache[3081] ?? LoadString(3081, 272546, 52);

        /// <summary>
        /// Entries 3081 and 3082 share 52: 272546 + 52 = 272598, then 272598 + 52 = 272650.
        /// </summary>
        public static string GetString3082() => Cache[3082] ?? LoadString(3082, 272598, 52);

        public static string GetString3083() => Cache[3083] ?? LoadString(3083, 272650, 20);

        public static string GetString3084() => Cache[3084] ?? LoadString(3084, 272670, 12);

        public static string GetString3085() => Cache[3085] ?? LoadString(3085, 272682, 24);

        public static string GetString3086() => Cache[3086] ?? LoadString(3086, 272706, 113);

        public static string GetString3087() => Cache[3087] ?? LoadString(3087, 272819, 64);

        public static string GetString3088() => Cache[3088] ?? LoadString(3088, 272883, 56);

        public static string GetString3089() => Cache[3089] ?? LoadString(3089, 272939, 40);

        public static string GetString3090() => Cache[3090] ?? LoadString(3090, 272979, 56);

        public static string GetString3091() => Cache[3091] ?? LoadString(3091, 273035, 66);

        public static string GetString3092() => Cache[3092] ?? LoadString(3092, 273101, 34);

        public static string GetString3093() => Cache[3093] ?? LoadString(3093, 273135, 18);

        public static string GetString3094() => Cache[3094] ?? LoadString(3094, 273153, 53);

        public static string GetString3095() => Cache[3095] ?? LoadString(3095, 273206, 27);

        public static string GetString3096() => Cache[3096] ?? LoadString(3096, 273233, 61);

        /// <summary>
        /// 273294 + 406 = 273700. Entry 3098 adds 70 to reach 273770, and entry 3099 then adds 418
        /// to reach 274188.
        /// </summary>
        public static string GetString3097() => Cache[3097] ?? LoadString(3097, 273294, 406);

        public static string GetString3098() => Cache[3098] ?? LoadString(3098, 273700, 70);

        public static string GetString3099() => Cache[3099] ?? LoadString(3099, 273770, 418);

        public static string GetString3100() => Cache[3100] ?? LoadString(3100, 274188, 78);

        public static string GetString3101() => Cache[3101] ?? LoadString(3101, 274266, 26);

        public static string GetString3102() => Cache[3102] ?? LoadString(3102, 274292, 31);

        public static string GetString3103() => Cache[3103] ?? LoadString(3103, 274323, 50);

        public static string GetString3104() => Cache[3104] ?? LoadString(3104, 274373, 67);

        public static string GetString3105() => Cache[3105] ?? LoadString(3105, 274440, 15);

        public static string GetString3106() => Cache[3106] ?? LoadString(3106, 274455, 8);

        public static string GetString3107() => Cache[3107] ?? LoadString(3107, 274463, 98);

        public static string GetString3108() => Cache[3108] ?? LoadString(3108, 274561, 41);

        public static string GetString3109() => Cache[3109] ?? LoadString(3109, 274602, 54);

        public static string GetString3110() => Cache[3110] ?? LoadString(3110, 274656, 14);

        public static string GetString3111() => Cache[3111] ?? LoadString(3111, 274670, 65);

        public static string GetString3112() => Cache[3112] ?? LoadString(3112, 274735, 6);

        public static string GetString3113() => Cache[3113] ?? LoadString(3113, 274741, 12);

        public static string GetString3114() => Cache[3114] ?? LoadString(3114, 274753, 11);

        public static string GetString3115() => Cache[3115] ?? LoadString(3115, 274764, 18);

        /// <summary>
        /// 274782 + 335 = 275117, the start of entry 3117.
        /// </summary>
        public static string GetString3116() => Cache[3116] ?? LoadString(3116, 274782, 335);

        public static string GetString3117() => Cache[3117] ?? LoadString(3117, 275117, 43);

        public static string GetString3118() => Cache[3118] ?? LoadString(3118, 275160, 45);

        public static string GetString3119() => Cache[3119] ?? LoadString(3119, 275205, 53);

        public static string GetString3120() => Cache[3120] ?? LoadString(3120, 275258, 42);

        public static string GetString3121() => Cache[3121] ?? LoadString(3121, 275300, 18);

        public static string GetString3122() => Cache[3122] ?? LoadString(3122, 275318, 9);

        public static string GetString3123() => Cache[3123] ?? LoadString(3123, 275327, 21);

        /// <summary>
        /// 275348 + 693 = 276041 starts entry 3125. Entry 3126 then adds 261, so entry 3127 starts
        /// at 276357.
        /// </summary>
        public static string GetString3124() => Cache[3124] ?? LoadString(3124, 275348, 693);

        public static string GetString3125() => Cache[3125] ?? LoadString(3125, 276041, 55);

        public static string GetString3126() => Cache[3126] ?? LoadString(3126, 276096, 261);

        public static string GetString3127() => Cache[3127] ?? LoadString(3127, 276357, 14);

        public static string GetString3128() => Cache[3128] ?? LoadString(3128, 276371, 36);

        public static string GetString3129() => Cache[3129] ?? LoadString(3129, 276407, 26);

        /// <summary>
        /// 276433 + 343 = 276776. Three entries later, entry 3134 adds 307 to 276823, giving
        /// 277130.
        /// </summary>
        public static string GetString3130() => Cache[3130] ?? LoadString(3130, 276433, 343);

        public static string GetString3131() => Cache[3131] ?? LoadString(3131, 276776, 22);

        public static string GetString3132() => Cache[3132] ?? LoadString(3132, 276798, 17);

        public static string GetString3133() => Cache[3133] ?? LoadString(3133, 276815, 8);

        public static string GetString3134() => Cache[3134] ?? LoadString(3134, 276823, 307);

        public static string GetString3135() => Cache[3135] ?? LoadString(3135, 277130, 47);

        public static string GetString3136() => Cache[3136] ?? LoadString(3136, 277177, 89);

        public static string GetString3137() => Cache[3137] ?? LoadString(3137, 277266, 18);

        public static string GetString3138() => Cache[3138] ?? LoadString(3138, 277284, 28);

        public static string GetString3139() => Cache[3139] ?? LoadString(3139, 277312, 21);

        public static string GetString3140() => Cache[3140] ?? LoadString(3140, 277333, 59);

        public static string GetString3141() => Cache[3141] ?? LoadString(3141, 277392, 82);

        public static string GetString3142() => Cache[3142] ?? LoadString(3142, 277474, 52);

        public static string GetString3143() => Cache[3143] ?? LoadString(3143, 277526, 16);

        public static string GetString3144() => Cache[3144] ?? LoadString(3144, 277542, 22);

        public static string GetString3145() => Cache[3145] ?? LoadString(3145, 277564, 5);

        public static string GetString3146() => Cache[3146] ?? LoadString(3146, 277569, 7);

        public static string GetString3147() => Cache[3147] ?? LoadString(3147, 277576, 84);

        public static string GetString3148() => Cache[3148] ?? LoadString(3148, 277660, 65);

        public static string GetString3149() => Cache[3149] ?? LoadString(3149, 277725, 43);

        /// <summary>
        /// The third argument 1276 moves the chain from 277768 to 279044, where entry 3151 starts.
        /// </summary>
        public static string GetString3150() => Cache[3150] ?? LoadString(3150, 277768, 1276);

        /// <summary>
        /// From here through entry 3189, no third argument exceeds 24, so these forty entries
        /// together cover 279044 to 279545.
        /// </summary>
        public static string GetString3151() => Cache[3151] ?? LoadString(3151, 279044, 6);

        public static string GetString3152() => Cache[3152] ?? LoadString(3152, 279050, 13);

        public static string GetString3153() => Cache[3153] ?? LoadString(3153, 279063, 10);

        public static string GetString3154() => Cache[3154] ?? LoadString(3154, 279073, 10);

        public static string GetString3155() => Cache[3155] ?? LoadString(3155, 279083, 11);

        public static string GetString3156() => Cache[3156] ?? LoadString(3156, 279094, 10);

        public static string GetString3157() => Cache[3157] ?? LoadString(3157, 279104, 6);

        public static string GetString3158() => Cache[3158] ?? LoadString(3158, 279110, 13);

        public static string GetString3159() => Cache[3159] ?? LoadString(3159, 279123, 8);

        public static string GetString3160() => Cache[3160] ?? LoadString(3160, 279131, 11);

        public static string GetString3161() => Cache[3161] ?? LoadString(3161, 279142, 16);

        public static string GetString3162() => Cache[3162] ?? LoadString(3162, 279158, 13);

        public static string GetString3163() => Cache[3163] ?? LoadString(3163, 279171, 10);

        public static string GetString3164() => Cache[3164] ?? LoadString(3164, 279181, 10);

        public static string GetString3165() => Cache[3165] ?? LoadString(3165, 279191, 18);

        public static string GetString3166() => Cache[3166] ?? LoadString(3166, 279209, 16);

        public static string GetString3167() => Cache[3167] ?? LoadString(3167, 279225, 14);

        public static string GetString3168() => Cache[3168] ?? LoadString(3168, 279239, 6);

        public static string GetString3169() => Cache[3169] ?? LoadString(3169, 279245, 5);

        public static string GetString3170() => Cache[3170] ?? LoadString(3170, 279250, 12);

        public static string GetString3171() => Cache[3171] ?? LoadString(3171, 279262, 14);

        public static string GetString3172() => Cache[3172] ?? LoadString(3172, 279276, 10);

        public static string GetString3173() => Cache[3173] ?? LoadString(3173, 279286, 8);

        public static string GetString3174() => Cache[3174] ?? LoadString(3174, 279294, 13);

        public static string GetString3175() => Cache[3175] ?? LoadString(3175, 279307, 15);

        public static string GetString3176() => Cache[3176] ?? LoadString(3176, 279322, 14);

        public static string GetString3177() => Cache[3177] ?? LoadString(3177, 279336, 21);

        public static string GetString3178() => Cache[3178] ?? LoadString(3178, 279357, 5);

        public static string GetString3179() => Cache[3179] ?? LoadString(3179, 279362, 7);

        public static string GetString3180() => Cache[3180] ?? LoadString(3180, 279369, 16);

        public static string GetString3181() => Cache[3181] ?? LoadString(3181, 279385, 9);

        public static string GetString3182() => Cache[3182] ?? LoadString(3182, 279394, 13);

        public static string GetString3183() => Cache[3183] ?? LoadString(3183, 279407, 24);

        /// <summary>
        /// Four entries in a row use 19: 279431, 279450, 279469 and 279488 are their starts, and
        /// 279488 + 19 = 279507 starts entry 3188.
        /// </summary>
        public static string GetString3184() => Cache[3184] ?? LoadString(3184, 279431, 19);

        public static string GetString3185() => Cache[3185] ?? LoadString(3185, 279450, 19);

        public static string GetString3186() => Cache[3186] ?? LoadString(3186, 279469, 19);

        public static string GetString3187() => Cache[3187] ?? LoadString(3187, 279488, 19);

        public static string GetString3188() => Cache[3188] ?? LoadString(3188, 279507, 18);

        public static string GetString3189() => Cache[3189] ?? LoadString(3189, 279525, 20);

        public static string GetString3190() => Cache[3190] ?? LoadString(3190, 279545, 50);

        public static string GetString3191() => Cache[3191] ?? LoadString(3191, 279595, 26);

        public static string GetString3192() => Cache[3192] ?? LoadString(3192, 279621, 26);

        /// <summary>
        /// The third argument 2 moves the chain from 279647 to 279649.
        /// </summary>
        public static string GetString3193() => Cache[3193] ?? LoadString(3193, 279647, 2);

        public static string GetString3194() => Cache[3194] ?? LoadString(3194, 279649, 43);

        public static string GetString3195() => Cache[3195] ?? LoadString(3195, 279692, 73);

        public static string GetString3196() => Cache[3196] ?? LoadString(3196, 279765, 48);

        public static string GetString3197() => Cache[3197] ?? LoadString(3197, 279813, 58);

        public static string GetString3198() => Cache[3198] ?? LoadString(3198, 279871, 30);

        public static string GetString3199() => Cache[3199] ?? LoadString(3199, 279901, 35);

        public static string GetString3200() => Cache[3200] ?? LoadString(3200, 279936, 48);

        public static string GetString3201() => Cache[3201] ?? LoadString(3201, 279984, 23);

        public static string GetString3202() => Cache[3202] ?? LoadString(3202, 280007, 24);

        /// <summary>
        /// This entry begins a block of twelve very large third arguments, from entry 3203 through
        /// entry 3214. 280031 + 183829 = 463860, the start of entry 3204. Together the block covers
        /// 3810625 - 280031 = 3530594.
        /// </summary>
        public static string GetString3203() => Cache[3203] ?? LoadString(3203, 280031, 183829);

        /// <summary>
        /// 463860 + 254164 = 718024, the start of entry 3205.
        /// </summary>
        public static string GetString3204() => Cache[3204] ?? LoadString(3204, 463860, 254164);

        /// <summary>
        /// 718024 + 265482 = 983506, the start of entry 3206.
        /// </summary>
        public static string GetString3205() => Cache[3205] ?? LoadString(3205, 718024, 265482);

        /// <summary>
        /// 983506 + 277560 = 1261066, the start of entry 3207.
        /// </summary>
        public static string GetString3206() => Cache[3206] ?? LoadString(3206, 983506, 277560);

        /// <summary>
        /// 1261066 + 306403 = 1567469, the start of entry 3208.
        /// </summary>
        public static string GetString3207() => Cache[3207] ?? LoadString(3207, 1261066, 306403);

        /// <summary>
        /// 1567469 + 335673 = 1903142, the start of entry 3209.
        /// </summary>
        public static string GetString3208() => Cache[3208] ?? LoadString(3208, 1567469, 335673);

        /// <summary>
        /// At 171115 this is the smallest third argument in the large block, and 1903142 + 171115 =
        /// 2074257.
        /// </summary>
        public static string GetString3209() => Cache[3209] ?? LoadString(3209, 1903142, 171115);

        /// <summary>
        /// 2074257 + 262645 = 2336902, the start of entry 3211.
        /// </summary>
        public static string GetString3210() => Cache[3210] ?? LoadString(3210, 2074257, 262645);

        /// <summary>
        /// 2336902 + 337305 = 2674207, the start of entry 3212.
        /// </summary>
        public static string GetString3211() => Cache[3211] ?? LoadString(3211, 2336902, 337305);

        /// <summary>
        /// At 493982 this is the largest third argument in this part, and it moves the chain to
        /// 2674207 + 493982 = 3168189.
        /// </summary>
        public static string GetString3212() => Cache[3212] ?? LoadString(3212, 2674207, 493982);

        /// <summary>
        /// 3168189 + 310307 = 3478496, the start of entry 3214.
        /// </summary>
        public static string GetString3213() => Cache[3213] ?? LoadString(3213, 3168189, 310307);

        /// <summary>
        /// 3478496 + 332129 = 3810625, which ends the large block. Every literal here stays well
        /// below the 32-bit int maximum of 2147483647.
        /// </summary>
        public static string GetString3214() => Cache[3214] ?? LoadString(3214, 3478496, 332129);

        /// <summary>
        /// Short third arguments return: 3810625 + 13 = 3810638, and 3810638 + 4 = 3810642 for
        /// entry 3217.
        /// </summary>
        public static string GetString3215() => Cache[3215] ?? LoadString(3215, 3810625, 13);

        public static string GetString3216() => Cache[3216] ?? LoadString(3216, 3810638, 4);

        public static string GetString3217() => Cache[3217] ?? LoadString(3217, 3810642, 55);

        public static string GetString3218() => Cache[3218] ?? LoadString(3218, 3810697, 22);

        /// <summary>
        /// Entries 3219 and 3220 share 156: 3810719 + 156 = 3810875, and 3810875 + 156 = 3811031.
        /// </summary>
        public static string GetString3219() => Cache[3219] ?? LoadString(3219, 3810719, 156);

        public static string GetString3220() => Cache[3220] ?? LoadString(3220, 3810875, 156);

        public static string GetString3221() => Cache[3221] ?? LoadString(3221, 3811031, 42);

        /// <summary>
        /// 3811073 + 143 = 3811216 starts entry 3223, and 3811216 + 119 = 3811335 starts the final
        /// entry.
        /// </summary>
        public static string GetString3222() => Cache[3222] ?? LoadString(3222, 3811073, 143);

        public static string GetString3223() => Cache[3223] ?? LoadString(3223, 3811216, 119);

        /// <summary>
        /// As the last link, this entry ends the chain at 3811335 + 20 = 3811355, so an entry added
        /// after it would take 3811355 as its second argument to keep the chain unbroken. Cache
        /// must also be indexable up to 3224, or every accessor from here down fails on the Cache
        /// lookup before LoadString is reached.
        /// </summary>
        public static string GetString3224() => Cache[3224] ?? LoadString(3224, 3811335, 20);
    }
}
