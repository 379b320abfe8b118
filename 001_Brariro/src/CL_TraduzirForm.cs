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
        {
            if (form == null || !Traduzir) return;
            try { Renomear(form); }
            catch (Exception) { }
        }

        private static void Renomear(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is GroupControl) Bll_idiomas.GroupControl_Traducao((GroupControl)c);
                else if (c is XtraTabControl) Bll_idiomas.Xtab_Traducao((XtraTabControl)c);
                else if (c is LayoutControl) Bll_idiomas.layoutControlItem(((LayoutControl)c).Root);
                else if (c is Panel) Bll_idiomas.Paneis_Traducao((Panel)c);
                if (c.HasChildren) Renomear(c);
            }
        }

        /// <summary>Translates a submenu and the items under it.</summary>
        public static void RenameBarSubItemAndChildren(BarSubItem subItem)
        {
            if (subItem == null || !Traduzir) return;
            try { Bll_idiomas.RenomearItensBarSubItem(subItem); }
            catch (Exception) { }
        }

        /// <summary>Translates one bar item's caption from the chosen language's file (key=translation).</summary>
        public static void RenameBarButtonItem(BarButtonItem item)
        {
            if (item == null || !Traduzir) return;
            try
            {
                string caminho = @"C:\Elbetia\Prática Gestão comercial\Idioma\idioma_" + Bll_idiomas.Idioma + ".txt";
                foreach (string linha in File.ReadLines(caminho))
                {
                    string[] chaves = linha.Split('=');
                    if (chaves.Length > 1 && chaves[1].Trim() != "" && item.Caption.Trim().ToUpper() == chaves[0].Trim().ToUpper())
                        item.Caption = chaves[1];
                }
            }
            catch (Exception) { }
        }
    }
}
