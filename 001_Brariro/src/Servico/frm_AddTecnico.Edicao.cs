/*
 * Saves edits to an existing technician or "tercializador" record, in singular or collective form,
 * through BLL_Entidade. Each Editar method builds a DTO_Entidade from the form's controls and from
 * the form fields Id_entidade, ID_NACIONALIDADE and ID_AREA, and the singular methods also use
 * ID_HABILITACAO and ID_PROFISSAO. When the entity update succeeds and Contacto is false, a
 * DTO_Morada keyed by ID_MORADA is saved next, and the success message appears only after that
 * second save. The collective methods keep the form open and switch to xtraTabPage3, while the
 * singular methods dispose the form. Event handlers load a picture, check the identification
 * number and pick an area.
 */
using BLL;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraNavBar;
using BLL.Comercial;

namespace Brariro.Servico
{
    public partial class frm_AddTecnico : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Collective technician edit: it sends no personal data (gender, birth date,
        /// qualification) and no identification number, only name, type, nationality, credit limit,
        /// image and area.
        /// </summary>
        private void EditarTecnicoColectivo()
        {
            try
            {

                BLL.Comercial.BLL_Entidade entidadeBLL = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade entidade = new MODEL.Comercial.DTO_Entidade();

                entidade.ID_ENTIDADE = Id_entidade;
                entidade.NOME = txtNome.Text;
                entidade.TIPO_ENTIDADE = cbxEntidade.Text;
                entidade.ID_NACIONALIDADE = this.ID_NACIONALIDADE;
                // An empty limit is written back into the text box as "0" so Convert.ToDecimal
                // gets a number; text that is not numeric still throws, and the catch below
                // handles it without showing anything.
                if (txtLimiteDebito.Text == "")
                    txtLimiteDebito.Text = "0";

                entidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                entidade.ID_AREA = ID_AREA;
                // The address is saved only after EditarTecnicoColectivo returns true; if it
                // returns false, the address is left unchanged.
                if (entidadeBLL.EditarTecnicoColectivo(entidade))
                {
                    // When Contacto is true, the address step is skipped and success is reported
                    // straight away.
                    if (!Contacto)
                    {
                        MODEL.Comercial.DTO_Morada morada = new MODEL.Comercial.DTO_Morada();
                        morada.CIDADE = txtCidade.Text;
                        morada.RUA = txtRua.Text;
                        morada.EDIFICIO = txtEdificio.Text;
                        // CODIGO_POSTAL is never taken from a control; it becomes "N/P" only if it
                        // already equals an empty string at this point.
                        if (morada.CODIGO_POSTAL == "")
                            morada.CODIGO_POSTAL = "N/P";

                        morada.ID_MORADA = ID_MORADA;
                        // If EditarMorada returns false, no message appears and the tab does not
                        // change, even though the entity was already saved.
                        if (entidadeBLL.EditarMorada(morada))
                        {
                            XtraMessageBox.Show("Técnico editado com Sucesso!");
                            SelectTabPagina("xtraTabPage3");

                            // Instancia is null when the technician list is not open, and the
                            // null-conditional call then skips the refresh.
                            frmListaTecnico frmlt = frmListaTecnico.Instancia;
                            frmlt?.listadados();

                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Técnico editado com Sucesso!");
                        SelectTabPagina("xtraTabPage3");

                        frmListaTecnico frmlt = frmListaTecnico.Instancia;
                        frmlt?.listadados();
                    }
                }
                else
                {
                    XtraMessageBox.Show("Erro ao Editar  ");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Singular technician edit: adds gender, marital status, birth date, qualification and
        /// profession, and uses txtIdentificacao for both IDENTIFICACAO and CONTRIBUINTE. On
        /// success the form is disposed and the list is not refreshed.
        /// </summary>
        private void EditarTecnicoSingular()
        {
            try
            {
                BLL.Comercial.BLL_Entidade entidadeBLL = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade entidade = new MODEL.Comercial.DTO_Entidade();

                entidade.NOME = txtNome.Text;
                entidade.TIPO_ENTIDADE = cbxEntidade.Text;
                entidade.ID_NACIONALIDADE = this.ID_NACIONALIDADE;
                entidade.ID_HABILITACAO = this.ID_HABILITACAO;
                entidade.ID_PROFISSAO = this.ID_PROFISSAO;
                entidade.GENERO = cbxGenero.Text;
                entidade.ESTADO_CIVILL = cbxEstadoCivil.Text;
                // The date text is parsed with the current culture and reformatted; for example,
                // "15/03/1990" under a day-first culture becomes "1990-03-15". Empty or unparsable
                // text throws, and the catch shows the message.
                entidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                // The identification type is always 1 here, whatever the entity combo holds.
                entidade.TIPO_IDENTITICACAO = 1;
                // The value set here is replaced by the assignment further down, after the
                // empty-to-"0" step. So the net rule is that empty text saves 0 and other text
                // saves its decimal value.
                if (txtLimiteDebito.Text != "")
                    entidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                entidade.ID_AREA = ID_AREA;
                entidade.IDENTIFICACAO = txtIdentificacao.Text;
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                entidade.ID_ENTIDADE = Id_entidade;
                entidade.NOME = txtNome.Text;
                entidade.CONTRIBUINTE = txtIdentificacao.Text;
                if (txtLimiteDebito.Text == "")
                    txtLimiteDebito.Text = "0";
                entidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                // EditarTecnicoFisico receives the fully populated DTO, with ID_ENTIDADE
                // identifying the record to change.
                if (entidadeBLL.EditarTecnicoFisico(entidade))
                {
                    if (!Contacto)
                    {
                        MODEL.Comercial.DTO_Morada morada = new MODEL.Comercial.DTO_Morada();
                        morada.CIDADE = txtCidade.Text;
                        morada.RUA = txtRua.Text;
                        morada.EDIFICIO = txtEdificio.Text;
                        if (morada.CODIGO_POSTAL == "")
                            morada.CODIGO_POSTAL = "N/P";
                        morada.ID_MORADA = ID_MORADA;
                        if (entidadeBLL.EditarMorada(morada))
                        {
                            XtraMessageBox.Show("Técnico editado Com Sucesso!");
                            // Disposing closes this form after a successful save, so code after
                            // this call must not touch its controls.
                            this.Dispose();
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Técnico editado Com Sucesso!");
                        this.Dispose();
                    }
                }
                else
                {
                    XtraMessageBox.Show("Erro ao Editar  ");

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao Editar: " + ex.Message);
            }
        }

        /// <summary>
        /// Same steps as the singular technician edit, but the record goes to
        /// EditarTercializadorFisico, and ID_AREA is not sent.
        /// </summary>
        private void EditarTercializadorSingular()
        {
            try
            {
                BLL.Comercial.BLL_Entidade entidadeBLL = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade entidade = new MODEL.Comercial.DTO_Entidade();

                entidade.NOME = txtNome.Text;
                entidade.TIPO_ENTIDADE = cbxEntidade.Text;
                entidade.ID_NACIONALIDADE = this.ID_NACIONALIDADE;
                entidade.ID_HABILITACAO = this.ID_HABILITACAO;
                entidade.ID_PROFISSAO = this.ID_PROFISSAO;
                entidade.GENERO = cbxGenero.Text;
                entidade.ESTADO_CIVILL = cbxEstadoCivil.Text;
                entidade.DT_NASC = Convert.ToDateTime(dt_Nasc.Text).ToString("yyyy-MM-dd");
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                if (txtLimiteDebito.Text != "")
                    entidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                entidade.TIPO_IDENTITICACAO = 1;
                entidade.IDENTIFICACAO = txtIdentificacao.Text;
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                entidade.ID_ENTIDADE = Id_entidade;
                entidade.NOME = txtNome.Text;
                entidade.CONTRIBUINTE = txtIdentificacao.Text;
                if (txtLimiteDebito.Text == "")
                    txtLimiteDebito.Text = "0";
                entidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                // The address update and the dispose run only when the entity save returns true.
                if (entidadeBLL.EditarTercializadorFisico(entidade))
                {
                    if (!Contacto)
                    {
                        MODEL.Comercial.DTO_Morada morada = new MODEL.Comercial.DTO_Morada();
                        morada.CIDADE = txtCidade.Text;
                        morada.RUA = txtRua.Text;
                        morada.EDIFICIO = txtEdificio.Text;
                        if (morada.CODIGO_POSTAL == "")
                            morada.CODIGO_POSTAL = "N/P";
                        morada.ID_MORADA = ID_MORADA;
                        if (entidadeBLL.EditarMorada(morada))
                        {
                            XtraMessageBox.Show("Tercializador editado Com Sucesso!");
                            this.Dispose();

                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Tercializador editado Com Sucesso!");
                        this.Dispose();
                    }
                }
                else
                {
                    XtraMessageBox.Show("Erro ao Editar  ");

                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao Editar: " + ex.Message);
            }
        }
        /// <summary>
        /// Collective tercializador edit: unlike the collective technician edit, it also sends
        /// CONTRIBUINTE from txtIdentificacao. After success it switches tab but does not refresh
        /// the technician list.
        /// </summary>
        private void EditarTercializadorColectivo()
        {
            try
            {

                BLL.Comercial.BLL_Entidade entidadeBLL = new BLL.Comercial.BLL_Entidade();
                MODEL.Comercial.DTO_Entidade entidade = new MODEL.Comercial.DTO_Entidade();

                entidade.ID_ENTIDADE = Id_entidade;
                entidade.NOME = txtNome.Text;
                entidade.CONTRIBUINTE = txtIdentificacao.Text;
                entidade.ID_NACIONALIDADE = this.ID_NACIONALIDADE;
                entidade.TIPO_ENTIDADE = cbxEntidade.Text;
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                if (txtLimiteDebito.Text == "")
                    txtLimiteDebito.Text = "0";

                entidade.DebitarContaCorrente = Convert.ToDecimal(txtLimiteDebito.Text);
                entidade.IMAGEM = entidadeBLL.ConvertImageToBytes(pic.Image);
                entidade.ID_AREA = ID_AREA;
                // EditarTercializadorColectivo must succeed before any address change is
                // attempted.
                if (entidadeBLL.EditarTercializadorColectivo(entidade))
                {
                    if (!Contacto)
                    {
                        MODEL.Comercial.DTO_Morada morada = new MODEL.Comercial.DTO_Morada();
                        morada.CIDADE = txtCidade.Text;
                        morada.RUA = txtRua.Text;
                        morada.EDIFICIO = txtEdificio.Text;
                        if (morada.CODIGO_POSTAL == "")
                            morada.CODIGO_POSTAL = "N/P";

                        morada.ID_MORADA = ID_MORADA;
                        if (entidadeBLL.EditarMorada(morada))
                        {
                            XtraMessageBox.Show("Editado Com Sucesso!");
                            SelectTabPagina("xtraTabPage3");
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("Editado Com Sucesso!");
                        SelectTabPagina("xtraTabPage3");
                    }
                }
                else
                {
                    XtraMessageBox.Show("Erro ao Editar  ");
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("Erro ao Editar: " + ex.Message);
            }
        }

        /// <summary>
        /// Removal is delegated entirely to EliminarContacto.
        /// </summary>
        private void btnEliminarContacto_Click(object sender, EventArgs e)
        {
            EliminarContacto();
        }


        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {


            // The filter restricts the dialog to jpg, jpeg, gif, bmp and png files; the using
            // block disposes the dialog after it closes.
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Image Files(*.jpg; *.jpeg; *.gif; *.bmp; *.png)|*.jpg; *.jpeg; *.gif; *.bmp; *.png";
            using (var b = dlg)
            {
                if (b.ShowDialog() == DialogResult.OK)
                {
                    // The picture shown becomes the source for IMAGEM the next time any Editar
                    // method runs; if the dialog is cancelled, the current image stays.
                    pic.Image = new Bitmap(b.FileName);
                }
            }
        }
        /// <summary>
        /// The check runs on every change, but only when an entity type other than the
        /// "--Selecionar--" placeholder is chosen and the field is not empty.
        /// </summary>
        private void txtIdentificacao_EditValueChanged(object sender, EventArgs e)
        {
            if (cbxEntidade.Text.Trim() != "--Selecionar--")
            {
                if (txtIdentificacao.Text != string.Empty)
                {
                    // An entity value of "1" selects VerificarNif(14), and any other value selects
                    // VerificarNif(10).
                    if (cbxEntidade.EditValue.ToString() == "1")
                        VerificarNif(14);
                    else
                        VerificarNif(10);
                }
            }
        }

        private void btnarea_Click(object sender, EventArgs e)
        {
            // The area picker is opened modally, so its codigo and descricao can be read once
            // ShowDialog returns.
            Hoteleiro.frmareahotel frh = new Hoteleiro.frmareahotel(true);
            frh.ShowDialog();
            // An empty codigo leaves both txtarea and ID_AREA unchanged; otherwise both are set
            // together, so the text shown matches the ID that is saved.
            if (frh.codigo != "")
            {
                txtarea.Text = frh.descricao;
                ID_AREA = frh.codigo;
            }
        }

        /// <summary>
        /// Disposing the designer's components container first, then calling the base class,
        /// releases the resources owned by this form's designer-created components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
