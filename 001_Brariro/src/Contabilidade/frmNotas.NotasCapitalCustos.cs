using System.Collections.Generic;

namespace Brariro.Contabilidade
{
    public partial class frmNotas: DevExpress.XtraBars.Ribbon.RibbonForm
    {
        #region ----- Metodos Nota -----
        private void Nota29()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("731");
            Nota2.Add("732");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_29_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_29_nota_balanco();
            //Lista de resultados
            bgNota29.Clear();
            bgNota29.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_29_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_29_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota29.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete29 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_29_nota_balanco>)bgNota29.DataSource;
        }
        private void Nota30()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("751");
            Nota2.Add("752");
            Nota2.Add("752142");
            Nota2.Add("75226");
            Nota2.Add("75235");
            Nota2.Add("753");
            Nota2.Add("754");
            Nota2.Add("755");
            Nota2.Add("756");
            Nota2.Add("758");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_30_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_30_nota_balanco();
            //Lista de resultados
            bgNota30.Clear();
            bgNota30.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_30_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_30_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota30.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete30 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_30_nota_balanco>)bgNota30.DataSource;
        }
        private void Nota32()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("6711");
            Nota2.Add("6712");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_32_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_32_nota_balanco();
            //Lista de resultados
            bgNota32.Clear();
            bgNota32.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_32_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_32_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota32.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete32 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_32_nota_balanco>)bgNota32.DataSource;
        }
        private void Nota33()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("68");
            Nota2.Add("6801");
            Nota2.Add("68011");
            Nota2.Add("68012");
            Nota2.Add("68013");
            Nota2.Add("6802");
            Nota2.Add("6803");
            Nota2.Add("6804");
            Nota2.Add("6805");
            Nota2.Add("6806");
            Nota2.Add("6808");
            Nota2.Add("6809");
            Nota2.Add("6810");
            Nota2.Add("6811");
            Nota2.Add("78");
            Nota2.Add("7801");
            Nota2.Add("78011");
            Nota2.Add("78012");
            Nota2.Add("78013");
            Nota2.Add("7802");
            Nota2.Add("7803");
            Nota2.Add("7804");
            Nota2.Add("7805");
            Nota2.Add("7806");
            Nota2.Add("7807");
            Nota2.Add("7808");
            Nota2.Add("7809");
            Nota2.Add("7810");
            Nota2.Add("7811");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_33_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_33_nota_balanco();
            //Lista de resultados
            bgNota33.Clear();
            bgNota33.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_33_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_33_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota33.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete33 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_33_nota_balanco>)bgNota33.DataSource;
        }
        private void Nota35()
        {
            Nota.Clear();
            Nota.Add("88");
            Nota.Add("81");
            Nota2.Clear();
            Nota2.Add("0");
            Nota2.Add("0");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_35_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_35_nota_balanco();
            //Lista de resultados
            bgNota35.Clear();
            bgNota35.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_35_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_35_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota35.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete35 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_35_nota_balanco>)bgNota35.DataSource;
        }
        private void Nota12_1()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("51");
            Nota2.Add("52");
            Nota2.Add("53");
            Nota2.Add("54");
            Nota2.Add("35111");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_12_1_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_12_1_nota_balanco();
            //Lista de resultados
            bgNota12_1.Clear();
            bgNota12_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_12_1_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_12_1_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota12_1.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete12_1 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_12_1_nota_balanco>)bgNota12_1.DataSource;
        }
        private void Nota13_1()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("55");
            Nota2.Add("56");
            Nota2.Add("57");
            Nota2.Add("58");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_13_1_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_13_1_nota_balanco();
            //Lista de resultados
            bgNota13_1.Clear();
            bgNota13_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_13_1_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_13_1_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota13_1.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete13_1 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_13_1_nota_balanco>)bgNota13_1.DataSource;
        }
        private void Nota14_1()
        {
            Nota.Clear();
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota.Add("0");
            Nota2.Clear();
            Nota2.Add("8111");
            Nota2.Add("8112");
            Nota2.Add("8113");
            Nota2.Add("8114");
            Nota2.Add("8115");
            Nota2.Add("551");
            Nota2.Add("571");
            Nota2.Add("581");

            //Lista entidade Nota
            MODEL.Contabilidade.Entidade_Notas.Cl_14_1_nota_balanco Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_14_1_nota_balanco();
            //Lista de resultados
            bgNota14_1.Clear();
            bgNota14_1.DataSource = new List<MODEL.Contabilidade.Entidade_Notas.Cl_14_1_nota_balanco>();

            foreach (var i in Notas.LeituraListaNota(Nota, Nota2))
            {
                Resultado = new MODEL.Contabilidade.Entidade_Notas.Cl_14_1_nota_balanco();
                Resultado.CONTA = i.CONTA;
                Resultado.SUCBONTA = i.SUCBONTA;
                Resultado.NOME = i.NOME;
                Resultado.DEBITOM = i.DEBITOM;
                Resultado.CREDITOM = i.CREDITOM;
                Resultado.SALDOM = i.SALDOM;
                Resultado.DEBITO = i.DEBITO;
                Resultado.CREDITO = i.CREDITO;
                Resultado.SALDO = i.SALDO;
                Resultado.SALDOF = i.SALDOF;
                Resultado.DEBITOM2 = i.DEBITOM2;
                Resultado.CREDITOM2 = i.CREDITOM2;
                Resultado.SALDOM2 = i.SALDOM2;
                Resultado.DEBITO2 = i.DEBITO2;
                Resultado.CREDITO2 = i.CREDITO2;
                Resultado.SALDO2 = i.SALDO2;
                Resultado.SALDOF2 = i.SALDOF2;
                Resultado.SALDOTOTAL = i.SALDOTOTAL;

                bgNota14_1.Add(Resultado);
            }
            BLL.Contabilidade.BLL_Notas.lista_nota_balancete14_1 = (List<MODEL.Contabilidade.Entidade_Notas.Cl_14_1_nota_balanco>)bgNota14_1.DataSource;
        }
        #endregion
    }
}
