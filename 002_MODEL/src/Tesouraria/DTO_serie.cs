/*
 * Describes a document series with code, description, date, notes, state, name, series type and
 * establishment, all held as strings.
 */
namespace MODEL.Tesouraria
{
   public  class DTO_serie
    {
        /// <summary>
        /// Each property is set by calling Instruments.goSetup.DefaultValue() when an instance is
        /// created, once per property, so what unset fields hold depends on that method.
        /// </summary>
        public string Codigo { get; set; } = Instruments.goSetup.DefaultValue();

        public string Descricao { get; set; } = Instruments.goSetup.DefaultValue();

        public string Dataf { get; set; } = Instruments.goSetup.DefaultValue();

        public string Obs { get; set; } = Instruments.goSetup.DefaultValue();

        public string Estado { get; set; } = Instruments.goSetup.DefaultValue();

        public string Name { get; set; } = Instruments.goSetup.DefaultValue();

        public string Serie { get; set; } = Instruments.goSetup.DefaultValue();

        public string Serietipo { get; set; } = Instruments.goSetup.DefaultValue();

        public string Estabelecimento { get; set; } = Instruments.goSetup.DefaultValue();
    }
}
