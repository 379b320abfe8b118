// Stands in for the DevExpress.XtraPrintingLinks namespace (DevExpress is not served by any registry).
// Written from the program's calls: a composite link prints its links one after another.
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraPrintingLinks
{
    public class CompositeLink : Link
    {
        public CompositeLink() { }
        public CompositeLink(PrintingSystem printingSystem) : base(printingSystem) { }

        public List<Link> Links { get; } = new List<Link>();

        internal override void Fill(PlainDocument document)
        {
            base.Fill(document);
            foreach (Link link in Links)
            {
                link.Margins = Margins;
                link.Landscape = Landscape;
                link.Fill(document);
            }
        }
    }
}
