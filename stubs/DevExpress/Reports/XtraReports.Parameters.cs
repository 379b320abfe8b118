// Stands in for the DevExpress.XtraReports.Parameters namespace (DevExpress is not served by any
// registry). Written from the program's calls: a report parameter keeps its name and value.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        /// <summary>The designer's initial value, kept as text.</summary>
        public string ValueInfo { get; set; }
        /// <summary>False keeps the parameter out of the parameters prompt.</summary>
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
        public void AddRange(Parameter[] parameters) { foreach (Parameter p in parameters) Add(p); }
    }
}
