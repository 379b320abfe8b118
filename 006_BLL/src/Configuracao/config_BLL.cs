/*
 * Business-layer access to configuration, permissions, bonus, holiday, printer and store data,
 * built on two data-access objects: `bd` serves nearly every call and `bdParalelo` serves a few.
 * Reads join `Idiomas` text fragments with a caller key and pass a column name to a typed reader
 * (`Leitura`, `Leituradecimal`, `LeituraInt`, `LeituraBool`). Writes fill `bd.Parameters` with
 * named `MySqlParameter`s and then run a command. Most writes first run a `LeituraBool` existence
 * check that picks one of two command texts. Several calls add the trimmed machine host name, so
 * each workstation gets its own rows. `ConsultaTodo` reuses list fields across calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using DAL.Configuracao;
using MySql.Data.MySqlClient;
using MODEL.Restaurante;
using MODEL.Configuracao;
using MODEL.Comercial;
using BLL.Configuracoes;

namespace BLL.Configuracao
{
    /// <summary>
    /// Each instance builds its own data-access and helper objects through field initializers, so
    /// state such as `bd.Parameters` is shared only between calls on the same instance.
    /// </summary>
    public class config_BLL
    {
        #region Retorno de dados da configuração

        // Retornas config decimal
        public decimal Decimal(string tipo)
        {
            // The key is `tipo` placed between the `config_decimal` prefix and the `ASpas` suffix.
            // `Int` and `String` build the same query and read the same `Zero` column, so the
            // three methods read one value as different types.
            return bd.Leituradecimal(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.Zero);
        }

        public string MoedaPadra()
        {
            // Takes no key: it reads the `DESCRICAO` column from a fixed query.
            return bd.Leitura(Idiomas.Getmoedapadra, "DESCRICAO");
        }

        public int Int(string tipo)
        {
            // Same query and column as `Decimal`, converted through `LeituraInt` instead.
            return bd.LeituraInt(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.Zero);
        }

        // buscar mysql
        public string String(string tipo)
        {
            // Same query and column as `Decimal` and `Int`, returned as text.
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.Zero);
        }

        public string StringDescriptografar(string tipo)
        {
            // Reads the same column as `String`, but the stored text is expected to be encrypted.
            string dadosCriptografado = bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.Zero);
            // The stored text goes to `Descriptografar` as it is, so the caller gets whatever that
            // method yields from it.
            return criptografia.Descriptografar(dadosCriptografado);
        }

        // buscar mysql
        public string StringLocal(string tipo)
        {
            // `BOLI` and the trimmed host name sit between `tipo` and the closing `ASpas`. For
            // example, tipo "X" on host "CAIXA1" builds `config_decimal` + "X" + `BOLI` + "CAIXA1"
            // + `ASpas`. The same `tipo` therefore resolves to a separate row for each
            // workstation.
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.BOLI + Dns.GetHostName().Trim() + Idiomas.ASpas, Idiomas.Zero);
        }

        // buscar mysql
        public string Identificador(string tipo)
        {
            // Same key as `String`, but reads the `No` column.
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.No);
        }

        public decimal Valor(string tipo)
        {
            // Same key shape as `Decimal`, but reads the `VALOR` column.
            return bd.Leituradecimal(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.VALOR);
        }

        public string ValorInt(string tipo)
        {
            // "N0" formats with the current culture's group separator and no decimals, rounding
            // the fraction. For example, 1234.6 becomes "1,235" under an en-US culture. The result
            // is text, not an int.
            return bd.Leituradecimal(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.VALOR).ToString("N0");
        }

        // buscar mysql
        public bool BoolBackup(string tipo)
        {
            // Builds exactly the same query as `BoolExiste` and `BoolLinha`; the three differ only
            // in name.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.ASpas);
        }


        public bool Bool(string tipo)
        {
            // Closes the key with `Idiomas.SPACE` instead of `ASpas`, the same ending `BoolCom`
            // uses. Results can therefore differ from `BoolExiste` for the same `tipo`.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.SPACE);
        }

        public bool BoolModelo(string tipo, string modelo)
        {
            // Adds `ModelXML` and `modelo` before the closing `ASpas`, so the flag is checked per
            // model value as well as per type.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.ModelXML + modelo + Idiomas.ASpas);
        }

        public string tipoEntidade(string nif, string nome)
        {
            // `nome` and `nif` are first turned from null into empty text, then escaped with
            // `MySqlHelper.EscapeString`, which backslash-escapes quotes and backslashes so they
            // can sit inside the query's literals. The result comes from the `PEEDA` column.
            return bd.Leitura(Idiomas.ConsultaEntidade + MySqlHelper.EscapeString(nome ?? string.Empty) + Idiomas.Entidade + MySqlHelper.EscapeString(nif ?? string.Empty) + Idiomas.pf, Idiomas.PEEDA);
        }


        //Verifica se a configuração existe com o TIPO, desta forma não precisar ter o Tipo.GetDescription
        public bool BoolExiste(string tipo)
        {
            // Same query as `BoolBackup` and `BoolLinha`.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.ASpas);
        }


        //Verifica se a configuração existe com o TIPO, desta forma não precisar ter o Tipo.GetDescription
        public bool BoolLocal(string tipo)
        {
            // Uses the `BOLI_Local` fragment before the host name. `BoolExisteLocal` and
            // `StringLocal` use `BOLI` instead, so these checks can look at different rows.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.BOLI_Local + Dns.GetHostName().Trim() + Idiomas.ASpas);
        }

        public bool BoolExisteLocal(string tipo)
        {
            // Builds the same key as `StringLocal` (`tipo` + `BOLI` + host name), so it checks the
            // row `StringLocal` reads.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.BOLI + Dns.GetHostName().Trim() + Idiomas.ASpas);
        }

        // buscar mysql
        public bool BoolLinha(string tipo)
        {
            // Same query as `BoolBackup` and `BoolExiste`.
            return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.ASpas);
        }

        public bool BoolCom(string tipo)
        {
            // Reads the value first. If it equals `Idiomas.NMZero`, the method returns true
            // without asking `LeituraBool`, so that value counts as "on". Any other value leads to
            // a second round trip that gives the real flag.
            if (bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.SPACE, Idiomas.Zero) != Idiomas.NMZero)
                return bd.LeituraBool(Idiomas.config_decimal + tipo + Idiomas.SPACE);
            else
                return true;
        }

        public bool BoolMesaAcupada()
        {
            // Depends on the static `DTO_configura.IDMUDULO`, so the answer changes with whatever
            // module was set before the call.
            return bd.LeituraBool(Idiomas.MESAAC + DTO_configura.IDMUDULO.ToString());
        }

        //verificar se o usuário logado tem acesso ao POS
        public bool BoolPOS(string descricao, int ID_NIVEL_ACESSO)
        {
            // The key combines the permission description, the access level and the current static
            // module. `AddPermissoes` builds a similar key, but with `ModuloPermissao` and the
            // module taken from the DTO.
            return bd.LeituraBool(Idiomas.Bool_permissoes + descricao + Idiomas.NIVEL + ID_NIVEL_ACESSO.ToString() + Idiomas.ModuloPOS + DTO_configura.IDMUDULO.ToString());
        }
        #endregion


        /// <summary>
        /// Used only by `InseritImpressora` and `validarPermissoes`; every other call goes through
        /// `bd`.
        /// </summary>
        DAL_create_BD_Paralelo bdParalelo = new DAL_create_BD_Paralelo();
        /// <summary>
        /// Every write stores its parameter array in `bd.Parameters` before running the command, so
        /// each write replaces the array the previous one left there.
        /// </summary>
        DAL_create_BD bd = new DAL_create_BD();

        /// <summary>
        /// Replaced for each row inside `ConsultaTodo`; afterwards it holds the last row built.
        /// </summary>
        config_DTO configDto = new config_DTO();
        /// <summary>
        /// Holds `ConsultaTodo`'s result list through its `DataSource`.
        /// </summary>
        BindingSource bindingConfig = new BindingSource();
        /// <summary>
        /// Filled by `bd.LeituraLista` in `ConsultaTodo` and cleared at the start of each call.
        /// </summary>
        List<string> listaCodigos = new List<string>();
        /// <summary>
        /// Supplies the `data_BD`/`hora_BD` text for the session and backup queries.
        /// </summary>
        DAL_suporte suporte = new DAL_suporte();
        /// <summary>
        /// Reused by `ListaSqlProduto`, which clears and refills it on each call.
        /// </summary>
        List<string> listaSql = new List<string>();
        BLL_Criptografia criptografia = new BLL_Criptografia();


        #region IMPRESSORAS

        //INSERIR impressoras
        public bool InseritImpressora(string Descricao)
        {
            // The printer is inserted only when the lookup by description returns zero rows. A
            // duplicate description returns false without writing. The lookup and the write both
            // go through `bdParalelo`.
            if (bdParalelo.retDadosTabela(Idiomas.config_local_impressora + Descricao + Idiomas.ASpas).Rows.Count == 0)
            {
                return bdParalelo.executarComando(Idiomas.config_global + Descricao + Idiomas.pv);
            }
            else
                return false;
        }

        //Listar impressoras
        public DataTable listarImpressoaras()
        {
            // Reads through `bd`, while `InseritImpressora` writes through `bdParalelo`.
            return bd.retDadosTabela(Idiomas.config_global_impressoras);
        }

        public string listarNota()
        {
            // Fixed query; the value comes from the `INSTAGRAM` column.
            return bd.Leitura(Idiomas.config_NOTA_CONFIGURACAO, Idiomas.INSTAGRAM);
        }


        #endregion


        // Verificar se o mês existe do documento
        public string listarMes(string ID_ITENS_DOCUMENTOS)
        {
            // The document id is appended with no closing fragment, so the query has to end with
            // it; the result comes from the `NM2` column.
            return bd.Leitura(Idiomas.Mes_ + ID_ITENS_DOCUMENTOS, Idiomas.NM2);
        }


        /// <summary>
        /// Returns the same shared list instance every time. A reference kept from an earlier call
        /// sees its contents replaced, always by a single SQL entry.
        /// </summary>
        List<string> ListaSqlProduto()
        {
            listaSql.Clear();
            listaSql.Add(Idiomas.ConfingProdutoSQL);
            return listaSql;
        }


        //Retorna o Decimal certo para a variavel esperado
        public decimal DecimalCativo(string CODIGO)
        {
            // Uses the `config_global_cativo` prefix rather than `config_decimal` and reads the
            // `FVNum` column.
            return bd.Leituradecimal(Idiomas.config_global_cativo + CODIGO + Idiomas.ASpas, Idiomas.FVNum);
        }

        public string Selmevio(string CODIGO)
        {
            // Reads the `AB1` column for the given code.
            return bd.Leitura(Idiomas.config_selmevio_product + CODIGO + Idiomas.ASpas, Idiomas.AB1);
        }

        public List<config_DTO> ConsultaTodo()
        {
            try
            {
                // With a `List` as `DataSource`, `BindingSource.Clear` clears that underlying
                // list, so the list returned by the previous call is emptied here.
                bindingConfig.Clear();
                listaCodigos.Clear();

                // A fresh list becomes the data source; `bindingConfig.Add` appends to it, and the
                // method returns this list.
                bindingConfig.DataSource = new List<config_DTO>();
                // Fills `listaCodigos` from the `Balanca` column, running the SQL list from
                // `ListaSqlProduto`.
                bd.LeituraLista(listaCodigos, Idiomas.Balanca, ListaSqlProduto());
                for (int i = 0; i < listaCodigos.Count; i++)
                {
                    // Each code becomes a new DTO with only `Codigo` set. With three codes, the
                    // returned list holds three DTOs whose other fields keep their defaults.
                    configDto = new config_DTO();
                    configDto.Codigo = listaCodigos[i].ToString();
                    bindingConfig.Add(configDto);
                }
            }
            catch { }
            // When anything in the block throws, the catch keeps whatever was added so far, so the
            // list can be short or empty.
            return bindingConfig.DataSource as List<config_DTO>;
        }

        // Fim do expediente
        public bool Terminar()
        {
            // The command is keyed by host name and the static
            // `ClienteFacturaDTO.IDUSUARIOFACTURA`, so the user must be set before the call. The
            // time comes from `suporte.hora_BD()`, not `DateTime.Now`.
            return bd.executarComando(
                Idiomas.HoraSair +
                suporte.hora_BD() +
                Idiomas.ColunaHost +
                Dns.GetHostName().Trim() +
                Idiomas.Cond7 +
                ClienteFacturaDTO.IDUSUARIOFACTURA +
                Idiomas.SDVZ1);
        }

        // Login de acesso
        public bool IniciaSessao()
        {
            // Records the date and time from `suporte`, the host name and the current static user
            // id. It uses the same host and user key as `Terminar`.
            return bd.executarComando(
                Idiomas.BKTFor +
                suporte.data_BD() +
                Idiomas.pv2 +
                suporte.hora_BD() +
                Idiomas.BKTHARD +
                Dns.GetHostName().Trim() +
                Idiomas.pv2 +
                ClienteFacturaDTO.IDUSUARIOFACTURA +
                Idiomas.BBB1);
        }


        public DataTable ListFeriado()
        {
            // Fixed query with no filter arguments.
            return bd.retDadosTabela(Idiomas.ListaFeriados);
        }

        public DataTable FazerBackup()
        {
            // Returns rows from `retDadosTabela` filtered by the host name and the date text from
            // `suporte.data_BD()`. The method reads only; it runs no command.
            return bd.retDadosTabela(
                Idiomas.Publ_ +
                Dns.GetHostName().Trim() +
                Idiomas.Cond4 +
                suporte.data_BD() +
                Idiomas.ASpas);
        }

        #region ROBO
        //BUSCA NO MySQL msg do ROBO
        public decimal Valor_Meta(string tipo)
        {
            // This getter and the four after it read different columns (`VALOR_META`,
            // `DATAINICIO`, `DATATERMINO`, `SENHA`, `TELEFONE`) from the row keyed by `tipo`.
            // These are the columns `AddConfig_Meta` writes.
            return bd.Leituradecimal(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.VALOR_META);
        }

        //busca no MySQL da msg do ROBO
        public string StringDataInicio(string tipo)
        {
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.DATAINICIO);
        }

        //busca no MySQL da msg do ROBO
        public string StringDataTermino(string tipo)
        {
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.DATATERMINO);
        }

        //busca no MySQL da msg do ROBO
        public string StringSenha(string tipo)
        {
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.SENHA);
        }

        //busca no MySQL da msg do ROBO
        public string StringTelelfone(string tipo)
        {
            return bd.Leitura(Idiomas.config_decimal + tipo + Idiomas.ASpas, Idiomas.TELEFONE);
        }

        //busca no MySQL da msg do ROBO
        public decimal Bonus_Decimal(string tipo)
        {
            // Needs two round trips: the first reads the end date through
            // `StringDataTermino(tipo)`, the second embeds that date text in the query that reads
            // `VALOR_LM`.
            return bd.Leituradecimal(Idiomas.BonusManual + tipo + Idiomas.ZBiali + StringDataTermino(tipo) + Idiomas.pf, Idiomas.VALOR_LM);
        }

        public decimal valorPago(string func, string data_)
        {
            // The employee and date texts are placed into the query as given; the sum comes from
            // `VALOR_LM`.
            return bd.Leituradecimal(Idiomas.pag1 + func + Idiomas.pag2 + data_ + Idiomas.pf, Idiomas.VALOR_LM);
        }

        public string funcionario(string id)
        {
            // Reads the `description` column for the given id.
            return bd.Leitura(Idiomas.SelFunc1 + id + Idiomas.O, Idiomas.description);
        }

        // Mostrar ultimo login do usuário
        public string UltimoLogin()
        {
            // Keyed by host name; the value comes from the `Data_abertura` column through
            // `LeituraLoginNum`.
            return bd.LeituraLoginNum(Idiomas.pulUsuario + Dns.GetHostName().Trim() + Idiomas.P2, Idiomas.Data_abertura);
        }

        public bool ELIMINARIMAGEM(string ID)
        {
            // The user must confirm first. Declining returns false without touching the data, as
            // does a failed delete.
            if (bd.msgConfirmacao(Idiomas.txtMensagemExcluirImagem) == true)
            {
                if (bd.executarComando(Idiomas.ApagarImagen + ID))
                {
                    return true;
                }
            }
            return false;
        }

        public bool Bonificacoes(List<string> lista)
        {
            try
            {
                // `lista` is positional: [0] employee id, [3] and [4] decimal amounts, [5] the
                // config key (also used to read the dates), [6] state. It needs at least seven
                // items.
                string DATAINICIO = StringDataInicio(lista[5]);
                string DATATERMINO = StringDataTermino(lista[5]);
                // An end date that `Convert.ToDateTime` cannot parse throws here and ends in
                // false.
                if (Convert.ToDateTime(DATATERMINO) >= DateTime.Now)
                {
                }
                bd.Parameters = new MySqlParameter[7];
                bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
                bd.Parameters[0].Value = lista[5];

                bd.Parameters[1] = new MySqlParameter(Idiomas.txtESTADO, MySqlDbType.VarChar);
                bd.Parameters[1].Value = lista[6];

                bd.Parameters[2] = new MySqlParameter(Idiomas.VALOR__, MySqlDbType.Decimal);
                // `decimal.Parse` uses the current culture, so "12,5" is 12.5 only under a culture
                // whose decimal mark is a comma; otherwise it parses differently or throws.
                bd.Parameters[2].Value = decimal.Parse(lista[3]);


                bd.Parameters[3] = new MySqlParameter(Idiomas.VALOR_LM, MySqlDbType.Decimal);
                bd.Parameters[3].Value = decimal.Parse(lista[4]);

                bd.Parameters[4] = new MySqlParameter(Idiomas.VALOR_LM_AC, MySqlDbType.Decimal);
                // The accumulated value always starts at zero in this write, whatever `lista`
                // holds.
                bd.Parameters[4].Value = 0;

                bd.Parameters[5] = new MySqlParameter(Idiomas.Usersis, MySqlDbType.DateTime);
                // The parameter is typed DateTime but is given text formatted with
                // `Idiomas.txt_permission_3`, so MySQL receives the formatted end date.
                bd.Parameters[5].Value = Convert.ToDateTime(DATATERMINO).ToString(Idiomas.txt_permission_3);

                bd.Parameters[6] = new MySqlParameter(Idiomas.Funcionario, MySqlDbType.Int32);
                bd.Parameters[6].Value = Convert.ToInt32(lista[0]);

                // Any thrown error (short list, bad number, bad date) reaches the empty catch, so
                // false covers both failed commands and bad input.
                if (bd.executarComandoParamentro(Idiomas.UPD_BON, bd.Parameters))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public bool PagarTecnicos(string data_i, string data_f, int id)
        {
            try
            {
                // Bound by name: the start date under `Order`, the end date under `MENSAGEM`, a
                // fixed `MODELO` state and the employee id. Errors also return false.
                bd.Parameters = new MySqlParameter[4];
                bd.Parameters[0] = new MySqlParameter(Idiomas.Order, MySqlDbType.VarChar);
                bd.Parameters[0].Value = data_i;

                bd.Parameters[1] = new MySqlParameter(Idiomas.txtESTADO, MySqlDbType.VarChar);
                bd.Parameters[1].Value = Idiomas.MODELO;

                bd.Parameters[2] = new MySqlParameter(Idiomas.Funcionario, MySqlDbType.Int32);
                bd.Parameters[2].Value = id;

                bd.Parameters[3] = new MySqlParameter(Idiomas.MENSAGEM, MySqlDbType.VarChar);
                bd.Parameters[3].Value = data_f;

                if (bd.executarComandoParamentro(Idiomas.UPD_BON2, bd.Parameters))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        public bool TransferirPagamento(string motivo, int id)
        {
            try
            {
                // Binds the reason, a fixed `INATIVO` state and the row id under `Request`. Errors
                // return false.
                bd.Parameters = new MySqlParameter[3];
                bd.Parameters[0] = new MySqlParameter(Idiomas.INFO__, MySqlDbType.VarChar);
                bd.Parameters[0].Value = motivo;

                bd.Parameters[1] = new MySqlParameter(Idiomas.txtESTADO, MySqlDbType.VarChar);
                bd.Parameters[1].Value = Idiomas.INATIVO;

                bd.Parameters[2] = new MySqlParameter(Idiomas.Request, MySqlDbType.Int32);
                bd.Parameters[2].Value = id;

                if (bd.executarComandoParamentro(Idiomas.UPD_BON3, bd.Parameters))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public bool BonificacoesTecnico(DTO_BonusTecnico DTObonus)
        {
            try
            {
                // Maps each `DTO_BonusTecnico` field to a named parameter. The date is sent as
                // VarChar, so the DTO's text format reaches the database as it is.
                bd.Parameters = new MySqlParameter[8];
                bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
                bd.Parameters[0].Value = DTObonus.Descricao;

                bd.Parameters[1] = new MySqlParameter(Idiomas.txtESTADO, MySqlDbType.VarChar);
                bd.Parameters[1].Value = DTObonus.Situacao;

                bd.Parameters[2] = new MySqlParameter(Idiomas.VALOR__, MySqlDbType.Decimal);
                bd.Parameters[2].Value = DTObonus.Valor_percentual;


                bd.Parameters[3] = new MySqlParameter(Idiomas.VALOR_LM, MySqlDbType.Decimal);
                bd.Parameters[3].Value = DTObonus.Valor_atual;

                bd.Parameters[4] = new MySqlParameter(Idiomas.VALOR_LM_AC, MySqlDbType.Decimal);
                bd.Parameters[4].Value = DTObonus.Valor_anterior;


                bd.Parameters[5] = new MySqlParameter(Idiomas.Funcionario, MySqlDbType.Int32);
                bd.Parameters[5].Value = DTObonus.Id_funcionario;

                bd.Parameters[6] = new MySqlParameter(Idiomas.INFO__, MySqlDbType.VarChar);
                bd.Parameters[6].Value = DTObonus.Obs;

                bd.Parameters[7] = new MySqlParameter(Idiomas.pData, MySqlDbType.VarChar);
                bd.Parameters[7].Value = DTObonus.Data;

                if (bd.executarComandoParamentro(Idiomas.UPD_BON4, bd.Parameters))
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
        #endregion



        #region CONFIGURAÇÕES
        // Add configurações locais
        public bool AddConfigLocal(config_DTO config_DTO)
        {
            // Existence is checked by type together with entity (`BOLI_Entidade`). An existing row
            // runs `config_U`, otherwise `config_local` runs; both get the same four parameters.
            bd.Parameters = new MySqlParameter[4];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.VALOR, MySqlDbType.Decimal);
            bd.Parameters[2].Value = config_DTO.Valor;

            bd.Parameters[3] = new MySqlParameter(Idiomas.No, MySqlDbType.VarChar);
            bd.Parameters[3].Value = config_DTO.Entidade;

            if (bd.LeituraBool(Idiomas.config_decimal + config_DTO.Tipo + Idiomas.BOLI_Entidade + config_DTO.Entidade + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.config_U, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.config_local, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }



        // Add configurações
        public bool AddConfig(config_DTO config_DTO)
        {
            // Existence is checked by type alone. An existing type runs `Idiomas.config`,
            // otherwise `config_ALL` runs.
            bd.Parameters = new MySqlParameter[3];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.VALOR, MySqlDbType.Decimal);
            bd.Parameters[2].Value = config_DTO.Valor;

            if (bd.LeituraBool(Idiomas.config_decimal + config_DTO.Tipo + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.config, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.config_ALL, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        public bool AddConfigID(config_DTO config_DTO)
        {
            bd.Parameters = new MySqlParameter[4];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.No, MySqlDbType.VarChar);
            bd.Parameters[2].Value = config_DTO.Entidade;

            bd.Parameters[3] = new MySqlParameter(Idiomas.VALOR, MySqlDbType.Decimal);
            bd.Parameters[3].Value = config_DTO.Valor;

            // Existence here depends only on the entity through `configCond1`; the type does not
            // affect which command runs.
            if (bd.LeituraBool(Idiomas.configCond1 + config_DTO.Entidade + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.configCond2, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.configCond3, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }



        // configuração por somente ID das empresas
        public bool AddConfigIDContabilidade(config_DTO config_DTO)
        {
            bd.Parameters = new MySqlParameter[4];

            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.No, MySqlDbType.VarChar);
            bd.Parameters[2].Value = config_DTO.Entidade;

            bd.Parameters[3] = new MySqlParameter(Idiomas.VALOR, MySqlDbType.Decimal);
            bd.Parameters[3].Value = config_DTO.Valor;

            // Uses the same parameters and commands as `AddConfigID`, but branches on whether the
            // type exists. Any row with this type therefore routes to `configCond2`, whatever its
            // entity.
            if (bd.LeituraBool(Idiomas.config_decimal + config_DTO.Tipo + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.configCond2, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.configCond3, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }


        public bool AddConfigFeriado(config_DTO config_DTO)
        {
            // A month equal to `Idiomas.NM` shows `Notanu` and a description equal to `NM` shows
            // `Grate`. Both fall through to false without writing. The day is not checked.
            if (config_DTO.Mes == Idiomas.NM)
                bd.msgErro(Idiomas.Notanu);
            else if (config_DTO.Descricao == Idiomas.NM)
                bd.msgErro(Idiomas.Grate);
            else
            {
                bd.Parameters = new MySqlParameter[3];
                bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
                bd.Parameters[0].Value = config_DTO.Descricao;

                bd.Parameters[1] = new MySqlParameter(Idiomas.Dia, MySqlDbType.Int32);
                bd.Parameters[1].Value = config_DTO.Dia;

                bd.Parameters[2] = new MySqlParameter(Idiomas.Mes, MySqlDbType.VarChar);
                bd.Parameters[2].Value = config_DTO.Mes;

                if (bd.executarComandoParamentro(Idiomas.Insert_Feriado, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        public bool DeleteConfigFeriado(config_DTO config_DTO)
        {
            // When the delete succeeds, the result is whatever `msgInformacao` returns, not simply
            // true.
            if (bd.executarComando(Idiomas.config_balanca + config_DTO.Codigo))
            {
                return bd.msgInformacao(Idiomas.Datafe);
            }
            else
                return false;
        }


        #region PERFIL DE ACESSO

        public DataTable ListarPerfil()
        {
            try
            {
                // The catch rethrows, so errors reach the caller just as they would without the
                // try.
                return bd.retDadosTabela(Idiomas.BB6);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool DeletePermissoesFalse()
        {
            try
            {
                // Fixed command with no arguments; returns the command's success.
                return bd.executarComando(Idiomas.CondUsuario);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public int ContarPerfisAcesso(config_DTO config_DTO)
        {
            try
            {
                // Counts by module and access level from the `BB5` column. Errors propagate to the
                // caller.
                return bd.LeituraInt(Idiomas.CondUsuario1 + config_DTO.ID_MODULO.ToString() + Idiomas.ModuloM + config_DTO.ID_NIVEL_ACESSO.ToString() + Idiomas.O, Idiomas.BB5);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public bool AddPermissoes(config_DTO config_DTO)
        {
            // The code is bound under the name held by `Idiomas.CondUsuario2`. Its value is the
            // permission code that also keys the existence check below.
            bd.Parameters = new MySqlParameter[5];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.ESTADO, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.ESTADO;

            bd.Parameters[2] = new MySqlParameter(Idiomas.XYZ2k22, MySqlDbType.Int32);
            bd.Parameters[2].Value = config_DTO.ID_MODULO;

            bd.Parameters[3] = new MySqlParameter(Idiomas.Nivelx, MySqlDbType.Int32);
            bd.Parameters[3].Value = config_DTO.ID_NIVEL_ACESSO;

            bd.Parameters[4] = new MySqlParameter(Idiomas.CondUsuario2, MySqlDbType.VarChar);
            bd.Parameters[4].Value = config_DTO.Codigo;


            // Existence is keyed by code, level and module. An existing row runs `CondUsuario3`,
            // otherwise `CondUsuario4` runs.
            if (bd.LeituraBool(Idiomas.Bool_permissoes + config_DTO.Codigo + Idiomas.NIVEL + config_DTO.ID_NIVEL_ACESSO.ToString() + Idiomas.ModuloPermissao + config_DTO.ID_MODULO.ToString()))
            {
                if (bd.executarComandoParamentro(Idiomas.CondUsuario3, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.CondUsuario4, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        public DataTable ListarPerfilAcessoTodos(config_DTO config_DTO)
        {
            try
            {
                // Same query prefix as `validarPermissoes`, without the code filter. Errors reach
                // the caller.
                return bd.retDadosTabela(Idiomas.CondFuncRest + config_DTO.ID_MODULO.ToString() + Idiomas.ModuloM + config_DTO.ID_NIVEL_ACESSO.ToString() + Idiomas.O);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public bool validarPermissoes(config_DTO config_DTO)
        {
            // Extends the profile query with `Cond1` + code + `Cond2` and runs it through
            // `bdParalelo`. The flag tells whether that code appears for the module and level.
            return bdParalelo.LeituraBool(Idiomas.CondFuncRest + config_DTO.ID_MODULO.ToString() + Idiomas.ModuloM + config_DTO.ID_NIVEL_ACESSO.ToString() + Idiomas.Cond1 + config_DTO.Codigo + Idiomas.Cond2);
        }
        #endregion



        public bool AddConfigImagem(config_DTO config_DTO)
        {
            // No existence check: it runs `N_IG` once with the image bytes bound as `LongBlob`.
            bd.Parameters = new MySqlParameter[3];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.Info, MySqlDbType.LongBlob);
            bd.Parameters[2].Value = config_DTO.IMAGEM;

            if (bd.executarComandoParamentro(Idiomas.N_IG, bd.Parameters))
            {
                return true;
            }
            else
                return false;
        }


        // configuração do tipo da empresa
        public int TipoEmpresa()
        {
            try
            {
                // Reads the `CEmp` column; errors propagate.
                return bd.LeituraInt(Idiomas.N_EMPRESA, Idiomas.CEmp);
            }
            catch (Exception)
            {
                throw;
            }
        }


        // configuração do tipo da empresa
        public bool AtualizaTipoEmpresa(int TIPO_EMPRESA)
        {
            try
            {
                // The state is always `Idiomas.RestOff`. The command result is returned directly.
                bd.Parameters = new MySqlParameter[2];
                bd.Parameters[0] = new MySqlParameter(Idiomas.ESTADO, MySqlDbType.VarChar);
                bd.Parameters[0].Value = Idiomas.RestOff;

                bd.Parameters[1] = new MySqlParameter(Idiomas.CEmp, MySqlDbType.Int32);
                bd.Parameters[1].Value = TIPO_EMPRESA;

                return bd.executarComandoParamentro(Idiomas.N_EMPRESA2, bd.Parameters);
            }
            catch (Exception)
            {
                throw;
            }
        }


        public bool AddConfigBonus(config_DTO config_DTO)
        {
            // Dates are bound as VarChar here. An existing type runs `N_B`, otherwise `N_BB` runs.
            bd.Parameters = new MySqlParameter[6];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;


            bd.Parameters[2] = new MySqlParameter(Idiomas.VALOR, MySqlDbType.Decimal);
            bd.Parameters[2].Value = config_DTO.Valor;

            bd.Parameters[3] = new MySqlParameter(Idiomas.VALOR_META, MySqlDbType.Decimal);
            bd.Parameters[3].Value = config_DTO.VALOR_META;

            bd.Parameters[4] = new MySqlParameter(Idiomas.DATAINICIO, MySqlDbType.VarChar);
            bd.Parameters[4].Value = config_DTO.DATAINICIO;

            bd.Parameters[5] = new MySqlParameter(Idiomas.DATATERMINO, MySqlDbType.VarChar);
            bd.Parameters[5].Value = config_DTO.DATATERMINO;

            if (bd.LeituraBool(Idiomas.config_decimal + config_DTO.Tipo + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.N_B, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.N_BB, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }



        public bool AddConfigBonusSem(config_DTO config_DTO)
        {
            // Only changes an existing row: when the type is missing it returns false and writes
            // nothing. No value or target is bound.
            bd.Parameters = new MySqlParameter[4];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;


            bd.Parameters[2] = new MySqlParameter(Idiomas.DATAINICIO, MySqlDbType.VarChar);
            bd.Parameters[2].Value = config_DTO.DATAINICIO;

            bd.Parameters[3] = new MySqlParameter(Idiomas.DATATERMINO, MySqlDbType.VarChar);
            bd.Parameters[3].Value = config_DTO.DATATERMINO;

            if (bd.LeituraBool(Idiomas.config_decimal + config_DTO.Tipo + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.CondBNUS1, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }

        public bool AddConfig_Meta(config_DTO config_DTO)
        {
            // Unlike `AddConfigBonus`, the dates are bound as `MySqlDbType.Date`. `SENHA` is bound
            // as given, and `StringSenha` reads it back with no decryption.
            bd.Parameters = new MySqlParameter[8];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.VALOR, MySqlDbType.Decimal);
            bd.Parameters[2].Value = config_DTO.Valor;

            bd.Parameters[3] = new MySqlParameter(Idiomas.VALOR_META, MySqlDbType.Decimal);
            bd.Parameters[3].Value = config_DTO.VALOR_META;

            bd.Parameters[4] = new MySqlParameter(Idiomas.DATAINICIO, MySqlDbType.Date);
            bd.Parameters[4].Value = config_DTO.DATAINICIO;

            bd.Parameters[5] = new MySqlParameter(Idiomas.DATATERMINO, MySqlDbType.Date);
            bd.Parameters[5].Value = config_DTO.DATATERMINO;

            bd.Parameters[6] = new MySqlParameter(Idiomas.SENHA, MySqlDbType.VarChar);
            bd.Parameters[6].Value = config_DTO.SENHA;

            bd.Parameters[7] = new MySqlParameter(Idiomas.TELEFONE, MySqlDbType.VarChar);
            bd.Parameters[7].Value = config_DTO.TELEFONE;

            if (bd.LeituraBool(Idiomas.config_decimal + config_DTO.Tipo + Idiomas.ASpas))
            {
                if (bd.executarComandoParamentro(Idiomas.N_BONUS, bd.Parameters))
                {
                    return true;
                }
            }
            else
            {
                if (bd.executarComandoParamentro(Idiomas.N_BONU, bd.Parameters))
                {
                    return true;
                }
            }
            return false;
        }


        #region SELECT CATEGORIAS

        //Retorna o select da categoria
        public List<string> DadosCategoria(List<string> lista)
        {
            try
            {
                // Fills the caller's list from the `Refer` column. On any error it returns null
                // instead of the list, so callers must handle null.
                return bd.LeituraListaSimple(lista, Idiomas.SelCAt, Idiomas.Refer);
            }
            catch
            {
                return null;
            }
        }
        #endregion



        /// <summary>
        /// Replaced on each `listaProduto_limitado` call; it holds the last page fetched.
        /// </summary>
        DataTable dtProdutos;

        public DataTable listaProduto_limitado(int ID_MODULO, int offset, int size)
        {
            dtProdutos = new DataTable();
            // Module, offset and size are appended as integer text. For example, the third page of
            // 20 rows passes offset 40 and size 20.
            dtProdutos = bd.retDadosTabela(Idiomas.Prod_Listar_desenv + ID_MODULO.ToString() + Idiomas.CondProdLimi1 + offset.ToString() + Idiomas.CondData4 + size.ToString() + Idiomas.O);
            return dtProdutos;
        }


        //Lista os dados do nosso site
        public DataTable DadosSollazo()
        {
            try
            {
                // Returns null instead of throwing when the read fails.
                return bd.retDadosTabela(Idiomas.select_all);
            }
            catch
            {
                return null;
            }
        }


        // Criar login do sender
        public bool Add_Sender(config_DTO config_DTO)
        {
            // `TELEFONE` is bound as Decimal here, while `AddConfig_Meta` binds it as VarChar. The
            // identifier goes under `Idiomas.No`.
            bd.Parameters = new MySqlParameter[5];
            bd.Parameters[0] = new MySqlParameter(Idiomas.Refer, MySqlDbType.VarChar);
            bd.Parameters[0].Value = config_DTO.Descricao;

            bd.Parameters[1] = new MySqlParameter(Idiomas.Tipar, MySqlDbType.VarChar);
            bd.Parameters[1].Value = config_DTO.Tipo;

            bd.Parameters[2] = new MySqlParameter(Idiomas.TELEFONE, MySqlDbType.Decimal);
            bd.Parameters[2].Value = config_DTO.TELEFONE;

            bd.Parameters[3] = new MySqlParameter(Idiomas.SENHA, MySqlDbType.VarChar);
            bd.Parameters[3].Value = config_DTO.SENHA;

            bd.Parameters[4] = new MySqlParameter(Idiomas.No, MySqlDbType.VarChar);
            bd.Parameters[4].Value = config_DTO.IDENTIFICADOR;

            // The existence check uses the `ConfigSender` prefix with the type. It picks
            // `UPD_sender` or `INS_sender` and returns that command's result.
            if (bd.LeituraBool(Idiomas.ConfigSender + config_DTO.Tipo + Idiomas.ASpas))
            {
                return bd.executarComandoParamentro(Idiomas.UPD_sender, bd.Parameters);
            }
            else
            {
                return bd.executarComandoParamentro(Idiomas.INS_sender, bd.Parameters);
            }
        }


        public bool addConfigMarket(DTO_Market dto_Market)
        {
            // A store id that already exists returns false with no write. This method has no path
            // that updates a store.
            if (bd.LeituraBool(Idiomas.BP1 + dto_Market.IDLOJA1) == true)
            {
                return false;
            }
            else
            {
                bd.Parameters = new MySqlParameter[7];
                bd.Parameters[0] = new MySqlParameter(Idiomas.IDLOJA1, MySqlDbType.Int32);
                bd.Parameters[0].Value = dto_Market.IDLOJA1;

                bd.Parameters[1] = new MySqlParameter(Idiomas.LOJANAME1, MySqlDbType.VarChar);
                bd.Parameters[1].Value = dto_Market.LOJANAME1;

                bd.Parameters[2] = new MySqlParameter(Idiomas.LOJAEMAIL1, MySqlDbType.VarChar);
                bd.Parameters[2].Value = dto_Market.LOJAEMAIL1;

                bd.Parameters[3] = new MySqlParameter(Idiomas.LOJANAMEADDRESS1, MySqlDbType.VarChar);
                bd.Parameters[3].Value = dto_Market.LOJANAMEADDRESS1;

                bd.Parameters[4] = new MySqlParameter(Idiomas.LOJANAMECOUNTRY1, MySqlDbType.VarChar);
                bd.Parameters[4].Value = dto_Market.LOJANAMECOUNTRY1;

                bd.Parameters[5] = new MySqlParameter(Idiomas.LOJANAMECITY1, MySqlDbType.VarChar);
                bd.Parameters[5].Value = dto_Market.LOJANAMECITY1;

                bd.Parameters[6] = new MySqlParameter(Idiomas.LOJANAMEPHONE1, MySqlDbType.VarChar);
                bd.Parameters[6].Value = dto_Market.LOJANAMEPHONE1;

                if (bd.executarComandoParamentro(Idiomas.insert_mker, bd.Parameters))
                {
                    return true;
                }
                return false;
            }
        }


        // Tabela do markt do cloud
        public DataTable tabela_market()
        {
            // Fixed query over the market table with no arguments.
            return bd.retDadosTabela(Idiomas.TabelaMarket);
        }

        #endregion
    }
}
