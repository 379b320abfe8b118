using BLL.Configuracoes;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using System;
using System.IO;
using System.Windows.Forms;

namespace Brariro
{
    /// <summary>
    /// Translates the texts of a screen or of main-window menu items into the chosen language,
    /// through the translation helpers of Bll_idiomas. Screens call RenameComponents right after
    /// InitializeComponent; the main window calls the two menu methods when the language is not
    /// the default Portuguese or the reader (Leitor) is on.
    /// </summary>
    public static class CL_TraduzirForm
    {
        /// <summary>
        /// Walks the screen's controls and hands each container the helpers know (panels, group
        /// controls, tab controls, layout controls) to its Bll_idiomas translator. With the default
        /// Portuguese and the reader off nothing is renamed, as in the main window's menus. A missing
        /// language file leaves the texts as they are: the screen opens all the same.
        /// </summary>
        public static void RenameComponents(Control tela)
        {
            if (tela == null || !Traduzir())
                return;
            try
            {
                RenomearControlos(tela);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Renames one menu button from the language file ("key=translation" lines; an empty
        /// translation keeps the caption). With the reader on, the caption is only collected.
        /// </summary>
        public static void RenameBarButtonItem(BarButtonItem item)
        {
            if (item == null)
                return;
            try
            {
                item.Caption = Traducao(item.Caption);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Renames a submenu and, through Bll_idiomas.RenomearItensBarSubItem, every item under it.
        /// </summary>
        public static void RenameBarSubItemAndChildren(BarSubItem subItem)
        {
            if (subItem == null)
                return;
            try
            {
                subItem.Caption = Traducao(subItem.Caption);
                if (!Bll_idiomas.Leitor)
                    Bll_idiomas.RenomearItensBarSubItem(subItem);
            }
            catch (Exception)
            {
            }
        }

        static bool Traduzir()
        {
            return Bll_idiomas.Idioma != "Português (Predefinido)" || Bll_idiomas.Leitor;
        }

        static void RenomearControlos(Control pai)
        {
            foreach (Control controlo in pai.Controls)
            {
                if (controlo is LayoutControl)
                    Bll_idiomas.layoutControlItem(((LayoutControl)controlo).Root);
                else if (controlo is GroupControl)
                    Bll_idiomas.GroupControl_Traducao((GroupControl)controlo);
                else if (controlo is XtraTabControl)
                    Bll_idiomas.Xtab_Traducao((XtraTabControl)controlo);
                else if (controlo is Panel)
                    Bll_idiomas.Paneis_Traducao((Panel)controlo);
                RenomearControlos(controlo);
            }
        }

        static string Traducao(string texto)
        {
            if (string.IsNullOrEmpty(texto))
                return texto;
            if (Bll_idiomas.Leitor)
            {
                Bll_idiomas.escrever_file_menu(texto);
                return texto;
            }
            string caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Bll_idiomas.Idioma + ".txt";
            foreach (var linha in File.ReadLines(caminho))
            {
                if (!linha.Contains("="))
                    continue;
                string[] chaves = linha.Split('=');
                if (texto.Trim().ToUpper() == chaves[0].Trim().ToUpper() && chaves[1] != "")
                    texto = chaves[1];
            }
            return texto;
        }
    }
}
