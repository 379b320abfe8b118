/*
 * Declares two internal property bags that are not part of the assembly's public surface:
 * NumericEntry with five integers, and DetailEntry with an id, five strings, two numbers and a
 * flag.
 */
namespace MODEL.Internal
{
    internal class NumericEntry
    {
        public int Value1 { get; set; }

        public int Value2 { get; set; }

        public int Value3 { get; set; }

        public int Value4 { get; set; }

        public int Value5 { get; set; }

        public NumericEntry() { }
    }

    /// <summary>
    /// The empty constructor sets nothing, so the strings start as null, the integers at zero and
    /// Flag as false.
    /// </summary>
    internal class DetailEntry
    {
        public int Id { get; set; }

        public string Text1 { get; set; }

        public string Text2 { get; set; }

        public int Number1 { get; set; }

        public string Text3 { get; set; }

        public int Number2 { get; set; }

        public string Text4 { get; set; }

        public bool Flag { get; set; }

        public string Text5 { get; set; }

        public DetailEntry() { }
    }
}
