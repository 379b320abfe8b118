// CL_TraduzirForm is not in this source: written from its callers (every screen's constructor calls
// RenameComponents(this); the main window renames its bar items and submenus) and from the language
// helpers it hands on to (BLL.Configuracoes.Bll_idiomas: panels, group controls, tab controls, layout
// groups and submenus). Like the main window, it translates only when a language other than the
// predefined Portuguese is chosen, or when the reader mode (Leitor) collects the texts to translate.
using System;
using System.IO;
using System.Windows.Forms;
using BLL.Configuracoes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;

namespace Brariro
{
    public static class CL_TraduzirForm
    {
        private static bool Traduzir
        {
            get { return Bll_idiomas.Idioma != "Português (Predefinido)" || Bll_idiomas.Leitor; }
        }
        /// <summary>Translates the texts of a screen's panels, groups, tabs and layouts, at any depth.</summary>
        public static void RenameComponents(Control form)
            if (form == null || !Traduzir) return;
            try { Renomear(form); }
            catch (Exception) { }
        private static void Renomear(Control pai)
            foreach (Control c in pai.Controls)
            {
                if (c is GroupControl) Bll_idiomas.GroupControl_Traducao((GroupControl)c);
                else if (c is XtraTabControl) Bll_idiomas.Xtab_Traducao((XtraTabControl)c);
                else if (c is LayoutControl) Bll_idiomas.layoutControlItem(((LayoutControl)c).Root);
                else if (c is Panel) Bll_idiomas.Paneis_Traducao((Panel)c);
                if (c.HasChildren) Renomear(c);
            }
        /// <summary>Translates a submenu and the items under it.</summary>
        public static void RenameBarSubItemAndChildren(BarSubItem subItem)
            if (subItem == null || !Traduzir) return;
            try { Bll_idiomas.RenomearItensBarSubItem(subItem); }
        /// <summary>Translates one bar item's caption from the chosen language's file (key=translation).</summary>
        public static void RenameBarButtonItem(BarButtonItem item)
            if (item == null || !Traduzir) return;
            try
                string caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Bll_idiomas.Idioma + ".txt";
                foreach (string linha in File.ReadLines(caminho))
                {
                    string[] chaves = linha.Split('=');
                    if (chaves.Length > 1 && chaves[1].Trim() != "" && item.Caption.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                        item.Caption = chaves[1];
                }
using System;
using System.IO;
using System.Windows.Forms;
    /// <summary>
    /// Translates the texts of a screen or of main-window menu items into the chosen language,
    /// through the translation helpers of Bll_idiomas. Screens call RenameComponents right after
    /// InitializeComponent; the main window calls the two menu methods when the language is not
    /// the default Portuguese or the reader (Leitor) is on.
    /// </summary>
        /// <summary>
        /// Walks the screen's controls and hands each container the helpers know (panels, group
        /// controls, tab controls, layout controls) to its Bll_idiomas translator. With the default
        /// Portuguese and the reader off nothing is renamed, as in the main window's menus. A missing
        /// language file leaves the texts as they are: the screen opens all the same.
        /// </summary>
        public static void RenameComponents(Control tela)
            if (tela == null || !Traduzir())
                return;
                RenomearControlos(tela);
            catch (Exception)
        /// Renames one menu button from the language file ("key=translation" lines; an empty
        /// translation keeps the caption). With the reader on, the caption is only collected.
            if (item == null)
                item.Caption = Traducao(item.Caption);
        /// Renames a submenu and, through Bll_idiomas.RenomearItensBarSubItem, every item under it.
            if (subItem == null)
                subItem.Caption = Traducao(subItem.Caption);
                if (!Bll_idiomas.Leitor)
                    Bll_idiomas.RenomearItensBarSubItem(subItem);
        static bool Traduzir()
            return Bll_idiomas.Idioma != "Português (Predefinido)" || Bll_idiomas.Leitor;
        static void RenomearControlos(Control pai)
            foreach (Control controlo in pai.Controls)
                if (controlo is LayoutControl)
                    Bll_idiomas.layoutControlItem(((LayoutControl)controlo).Root);
                else if (controlo is GroupControl)
                    Bll_idiomas.GroupControl_Traducao((GroupControl)controlo);
                else if (controlo is XtraTabControl)
                    Bll_idiomas.Xtab_Traducao((XtraTabControl)controlo);
                else if (controlo is Panel)
                    Bll_idiomas.Paneis_Traducao((Panel)controlo);
                RenomearControlos(controlo);
        static string Traducao(string texto)
            if (string.IsNullOrEmpty(texto))
                return texto;
            if (Bll_idiomas.Leitor)
                Bll_idiomas.escrever_file_menu(texto);
            string caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Bll_idiomas.Idioma + ".txt";
            foreach (var linha in File.ReadLines(caminho))
                if (!linha.Contains("="))
                    continue;
                string[] chaves = linha.Split('=');
                if (texto.Trim().ToUpper() == chaves[0].Trim().ToUpper() && chaves[1] != "")
                    texto = chaves[1];
            return texto;
        }
    }
}
