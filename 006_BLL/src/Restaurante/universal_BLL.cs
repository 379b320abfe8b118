/*
 * Maintains the restaurant's lookup records in MySQL through one shared DAL_create_BD instance:
 * category-to-area printer links, consumption areas, tables, and consumption cards stored as
 * funcionario rows with cartao='CCM'. Each add or update method first rejects sentinel inputs,
 * then runs a duplicate count through LeituraBool. It writes with MySqlParameters only when that
 * check comes back false, and reports success through msgInformacao. Deletes set cancelado='S'
 * after a confirmation dialog, and listings keep cancelado='N'. The Consulta methods share one
 * BindingSource and reusable DTO fields: each call clears the list the previous call returned,
 * then attaches and fills a new one.
 */
using DAL.Configuracao;
using MODEL.Restaurante;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BLL.Restaurante
{
    public class universal_BLL
    {

        #region BLL_CONECTAIMPRESORA
          
        /// <summary>
        /// The comma join keeps a link only when both its area and its category exist. The aliases
        /// id, id1 and id2 carry the link, category and area codes next to their names, sorted by
        /// area description.
        /// </summary>
        public DataTable ListaCONECTAIMPRESORA()
        {
            try
            {
                return db.retDadosTabela(@"select c.codigo as id, c.categoria as id1, b.nome as cate, c.area as id2, a.descricao DESCRICAO from area a , categoria as b, conecta_impressora as c 
                                                where a.codigo=c.area and c.categoria=b.codcat and c.cancelado='N' order by a.descricao asc");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
               
        /// <summary>
        /// Category "R" and area "Indefinido" or "R" are rejected before any query, and msgErro's
        /// return value becomes the result.
        /// </summary>
        public bool AddCONECTAIMPRESORA(universal_DTO universal_DTO)
        {
                           
            if (universal_DTO.Id_categoria == "R") return db.msgErro("Para adicionar a conectaimpresora necessario indicar o nome da conectaimpresora...");
            if (universal_DTO.Id_area == "Indefinido" || universal_DTO.Id_area == "R") return db.msgErro("Para adicionar a conectaimpresora necessario indicar o nome da área...");

            // Uniqueness is per category regardless of area. If category 5 is already linked to
            // area 2, linking it to area 3 is refused until the first link is cancelled.
            if (!db.LeituraBool(@"select count(codigo) as id from conecta_impressora where categoria='" + TextoSql(universal_DTO.Id_categoria) + "' AND cancelado='N'"))
            {
                db.Parameters = new MySqlParameter[2];
                db.Parameters[0] = new MySqlParameter("@categoria", MySqlDbType.VarChar);
                db.Parameters[0].Value = universal_DTO.Id_categoria;
                db.Parameters[1] = new MySqlParameter("@area", MySqlDbType.VarChar);
                db.Parameters[1].Value = universal_DTO.Id_area;
                // Returns msgInformacao's result on success; a failed insert falls through to
                // false.
                if (db.executarComandoParamentro(@"insert into conecta_impressora (categoria, area) values (@categoria, @area)", db.Parameters))
                {
                    return db.msgInformacao(@"Inserido com sucesso.");
                }
            }
            else
                return db.msgErro("Já existe uma categoria com este nome!");

            return false;
        }
                   
        public bool updCONECTAIMPRESORA(universal_DTO universal_DTO)
        {
            // The update path rejects a category of "R" and an area of "Indefinido".
            if (universal_DTO.Id_categoria == "R") return db.msgErro("Para adicionar a conectaimpresora necessario indicar o nome da conectaimpresora...");
            if (universal_DTO.Id_area == "Indefinido") return db.msgErro("Para adicionar a conectaimpresora necessario indicar o nome da área...");

            // codigo<>Codigo leaves the record being edited out of the count. Record 7 can keep
            // its own category, but it cannot take one held by another active link.
            if (!db.LeituraBool(@"select count(codigo) as id from conecta_impressora where categoria='" + TextoSql(universal_DTO.Id_categoria) + "' and codigo<>'" + TextoSql(universal_DTO.Codigo) + "' AND cancelado='N'"))
            {
                db.Parameters = new MySqlParameter[3];
                db.Parameters[0] = new MySqlParameter("@categoria", MySqlDbType.VarChar);
                db.Parameters[0].Value = universal_DTO.Id_categoria;
                db.Parameters[1] = new MySqlParameter("@codigo", MySqlDbType.Int32);
                db.Parameters[1].Value = universal_DTO.Codigo;
                db.Parameters[2] = new MySqlParameter("@area", MySqlDbType.VarChar);
                db.Parameters[2].Value = universal_DTO.Id_area;
                if (db.executarComandoParamentro(@"update conecta_impressora set categoria=@categoria, area=@area where codigo=@codigo", db.Parameters))
                {
                    return db.msgInformacao(@"Atualizado com sucesso.");
                }
            }
            else
                return db.msgErro("Já existe uma categoria com este nome!");
            return false;
        }

        public bool deleteconectaimpresora(universal_DTO universal_DTO)
        {
            // Declining the dialog returns false without touching the row. Confirming only flags
            // cancelado='S', so the category becomes free for a new link.
            if (db.msgConfirmacao("Excluir o registro === " + universal_DTO.Descricao))
            {
                return db.executarComando(@"update conecta_impressora set cancelado='S' where codigo='" + TextoSql(universal_DTO.Codigo) + "'");
            }

            return false;
        }

        public List<universal_DTO> Consultaconectaimpresoraconsulta(string ID)
        {
            try
            {
                // Clearing the BindingSource empties the list handed out by the previous Consulta
                // call before a new list is attached. Callers must not keep a returned list across
                // calls.
                bindingSource.Clear();
                bindingSource.DataSource = new List<universal_DTO>();
                objUniversal_DTO = new universal_DTO();

                objUniversal_DTO.Codigo = ID;
                // Two separate reads of the same row, one per column. An ID with no row leaves
                // both fields to whatever Leitura returns for a miss.
                objUniversal_DTO.Id_area = db.Leitura(@"select * from conecta_impressora where codigo='" + TextoSql(ID) + "'", "area");
                objUniversal_DTO.Id_categoria = db.Leitura(@"select * from conecta_impressora where codigo='" + TextoSql(ID) + "'", "categoria");

                // Any exception is swallowed, so the caller gets the list as far as it was filled,
                // possibly empty.
                bindingSource.Add(objUniversal_DTO);
            }
            catch
            {
            }
            return bindingSource.DataSource as List<universal_DTO>;
        }
        #endregion

        #region BLL_AREACONSUMO
        public DataTable Listaareaconsumo()
        {
            try
            {
                // Self join: impresora holds the codigo of another areaconsumo row, and descri is
                // that row's description. A row whose impresora matches no code is dropped. The
                // referenced row is not filtered by cancelado.
                return db.retDadosTabela(@"select a.codigo as id, a.descricao as descricao1, a.impresora as id2, b.descricao as descri 
                                                from areaconsumo a, areaconsumo b
                                                where b.codigo=a.impresora and a.cancelado='N' order by a.descricao asc");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }
        /// <summary>
        /// Both queries filter on the static universal_DTO.CartaoConsumo, which must be set before
        /// this call, and list newest codigo first. Any failure is swallowed and returns null.
        /// </summary>
        public DataTable DadosHistorico(string Tipo)
        {
            try
            {
                if (Tipo == "Entrada")
                {
                    // "Entrada" ties each havendaedit row to conecta_impressora by both area and
                    // category. Because c and d join on the same idcategoria2, categoria and
                    // categoria1 always hold the same description.
                    return db.retDadosTabela(@"select e.codigo, a.DESCRICAO, e.area as id, c.DESCRICAO as categoria, e.idcategoria2 as id2, d.descricao as categoria1, e.produto, e.quantidade,
                                                    e.observacao, e.sequencia from havendaedit as e, conecta_impressora as a, area as b, categoria as c, categoria as d 
	                                                    where e.funcionario='" + TextoSql(MODEL.Restaurante.universal_DTO.CartaoConsumo) + @"' and e.area=a.area AND e.idcategoria2 = a.CATEGORIA and a.area = b.CODIGO and 
			                                                    e.idcategoria2=c.codcat and e.idcategoria2=d.codcat ORDER BY e.codigo DESC");
                }
                else
                    return db.retDadosTabela(@"select e.codigo, a.descricao as descricao, e.area as id, c.descricao as categoria, e.idcategoria2 as id2, d.descricao as categoria1, e.produto, e.quantidade,
                                                    e.observacao, e.sequencia from havendaedit as e, areaconsumo as a, area as b, categoria as c, categoria as d 
	                                                    where e.funcionario='" + TextoSql(MODEL.Restaurante.universal_DTO.CartaoConsumo) + @"' and e.idcategoria2=a.impresora and e.area=b.codigo 
                                                            and e.idcategoria2=c.codcat and e.idcategoria2=d.codcat ORDER BY e.codigo DESC");
            }
            catch { }
            return null;
        }

        public bool Addareaconsumo(universal_DTO universal_DTO)
        {
            // Description "R" and impresora "Indefinido" are rejected first.
            if (universal_DTO.Descricao == "R") return db.msgErro("Para adicionar a área consumo necessario indicar o nome da conectaimpresora...");
            if (universal_DTO.Impresora == "Indefinido") return db.msgErro("Para adicionar a área consumo necessario indicar o nome da área...");

            // Names must be unique among active consumption areas. A null description is escaped
            // as an empty string rather than throwing.
            if (!db.LeituraBool(@"select count(codigo) as id from areaconsumo where descricao='" + MySqlHelper.EscapeString(universal_DTO.Descricao ?? "") + "' and cancelado='N'"))
            {
                db.Parameters = new MySqlParameter[2];
                db.Parameters[0] = new MySqlParameter("@descricao", MySqlDbType.VarChar);
                db.Parameters[0].Value = universal_DTO.Descricao;
                db.Parameters[1] = new MySqlParameter("@impresora", MySqlDbType.VarChar);
                db.Parameters[1].Value = universal_DTO.Impresora;
                if (db.executarComandoParamentro(@"insert into areaconsumo (descricao, impresora) values (@descricao, @impresora)", db.Parameters))
                {
                    return db.msgInformacao("Adicionado a área de consumo com sucesso.");
                }
            }
            else
                return db.msgErro("Já existe uma área de consumo com este nome!");
            return false;
        }

        public bool updareaconsumo(universal_DTO universal_DTO)
        {
            if (universal_DTO.Descricao == "R") return db.msgErro("Para atualizar a área consumo necessario indicar o nome da área de consumo...");
            if (universal_DTO.Impresora == "Indefinido") return db.msgErro("Para atualizar a área consumo necessario indicar o nome da área impresora...");

            // The edited row is left out of the count through codigo<>Codigo, so saving an
            // unchanged name passes.
            if (!db.LeituraBool(@"select count(codigo) as id from areaconsumo where descricao='" + MySqlHelper.EscapeString(universal_DTO.Descricao ?? "") + "' and codigo<>'" + TextoSql(universal_DTO.Codigo) + "' and cancelado='N'"))
            {
                db.Parameters = new MySqlParameter[3];
                db.Parameters[0] = new MySqlParameter("@descricao", MySqlDbType.VarChar);
                db.Parameters[0].Value = universal_DTO.Descricao;
                db.Parameters[1] = new MySqlParameter("@codigo", MySqlDbType.Int32);
                db.Parameters[1].Value = universal_DTO.Codigo;
                db.Parameters[2] = new MySqlParameter("@impresora", MySqlDbType.VarChar);
                db.Parameters[2].Value = universal_DTO.Impresora;
                if (db.executarComandoParamentro(@"update areaconsumo set descricao=@descricao, impresora=@impresora where codigo=@codigo", db.Parameters))
                {
                    return db.msgInformacao("Área de consumo atualizada com sucesso.");
                }
            }
            else
                return db.msgErro("Já existe uma área de consumo com este nome!");
            return false;
        }

        public bool deletereaconsumo(universal_DTO universal_DTO)
        {
            // Same confirm-then-flag pattern as the other deletes; a refusal returns false.
            if (db.msgConfirmacao("Excluir o registro === " + universal_DTO.Descricao))
            {
                return db.executarComando(@"update areaconsumo set cancelado='S' where codigo='" + TextoSql(universal_DTO.Codigo) + "'");
            }

            return false;
        }

        public List<universal_DTO> Consultaareaconsulta(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<universal_DTO>();
                objUniversal_DTO = new universal_DTO();

                objUniversal_DTO.Codigo = ID;
                // Codigo is copied from the argument, not read back, so an unknown ID still yields
                // a one-item list with that code.
                objUniversal_DTO.Descricao = db.Leitura(@"select * from areaconsumo where codigo='" + TextoSql(ID) + "'", "descricao");
                objUniversal_DTO.Impresora = db.Leitura(@"select * from areaconsumo where codigo='" + TextoSql(ID) + "'", "impresora");

                bindingSource.Add(objUniversal_DTO);
            }
            catch
            {
            }
            return bindingSource.DataSource as List<universal_DTO>;
        }

        #endregion

        #region BLL_MESA

        public DataTable ListaMesa()
        {
            try
            {
                // Only active tables appear, ordered by codigo. Display headers come from the
                // aliases, and a table whose area has no area row is dropped by the inner join.
                return db.retDadosTabela(@"select m.reservada as reservada, m.codigo as codigo,  m.descricao as Descrição, d.descricao as Área, com_lugares as Lugares, norden as Ordem from mesa as m inner join area as d on m.area=d.codigo where m.Cancelado='N' order by m.codigo");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public bool AddaMesa(mesa_DTO mesa_DTO)
        {
            // Sentinels: "R" for name or area, and 0 for the order number, stop the insert.
            if (mesa_DTO.Descricao == "R") return db.msgErro("Para adicionar a mesa necessario indicar o nome da mesa...");
            if (mesa_DTO.Area == "R") return db.msgErro("Para adicionar a mesa necessario indicar o nome da área...");
            if (mesa_DTO.Norden == 0) return db.msgErro("Para adicionar a mesa necessario indicar a ordem da mesa...");

            // Two checks run in turn: a table name may appear once among active tables, and so may
            // a norden value. For example, adding order 4 fails while an active table already has
            // norden 4.
            if (db.LeituraBool(@"select descricao as mesa from mesa where descricao='" + MySqlHelper.EscapeString(mesa_DTO.Descricao ?? "") + "' and cancelado='N'"))
            {
                return db.msgErro("Já existe uma mesa com este mesmo nome e região!");
            }
            // Norden is an integer, so its ToString can be placed into the statement without
            // quotes.
            if (db.LeituraBool(@"select descricao as mesa from mesa where norden=" + mesa_DTO.Norden.ToString() + " and cancelado='N'"))
            {
                return db.msgErro("Já existe uma Ordem com este numero para a mesa!");
            }

            // Area is sent as an Int32 parameter, so the text held in the DTO must be a numeric
            // area code for the insert to succeed.
            db.Parameters = new MySqlParameter[4];
            db.Parameters[0] = new MySqlParameter("@descricao", MySqlDbType.VarChar);
            db.Parameters[0].Value = mesa_DTO.Descricao;
            db.Parameters[1] = new MySqlParameter("@area", MySqlDbType.Int32);
            db.Parameters[1].Value = mesa_DTO.Area;
            db.Parameters[2] = new MySqlParameter("@lugar", MySqlDbType.Decimal);
            db.Parameters[2].Value = mesa_DTO.Lugar;
            db.Parameters[3] = new MySqlParameter("@norden", MySqlDbType.Int32);
            db.Parameters[3].Value = mesa_DTO.Norden;
            // On failure this returns false with no message of its own.
            if (db.executarComandoParamentro(@"insert into mesa (descricao, area, com_lugares, norden) values (@descricao, @area, @lugar, @norden)", db.Parameters))
            {
                return db.msgInformacao(@"Mesa adicionado com sucesso.");
            }
            else
            {
                return false;
            }
        }

        public bool updMesa(mesa_DTO mesa_DTO)
        {
            if (mesa_DTO.Descricao == "R") return db.msgErro("Para adicionar a mesa necessario indicar o nome da mesa...");
            if (mesa_DTO.Area == "R") return db.msgErro("Para adicionar a mesa necessario indicar o nome da área...");
            if (mesa_DTO.Norden == 0) return db.msgErro("Para adicionar a mesa necessario indicar a ordem da mesa...");

            // Both uniqueness checks exclude the table's own codigo, so an unchanged name or order
            // passes.
            if (db.LeituraBool(@"select descricao as mesa from mesa where descricao='" + MySqlHelper.EscapeString(mesa_DTO.Descricao ?? "") + "' and codigo<>'" + TextoSql(mesa_DTO.Codigo) + "' and cancelado='N'"))
            {
                return db.msgErro("Já existe uma mesa com este mesmo nome e região!");
            }

            if (db.LeituraBool(@"select descricao from mesa where norden=" + mesa_DTO.Norden.ToString() + " and codigo<>'" + TextoSql(mesa_DTO.Codigo) + "' and cancelado='N'"))
            {
                return db.msgErro("Já existe uma Ordem com este numero para a mesa!");
            }

            // Codigo goes in as an Int32 parameter and selects the row the update rewrites.
            db.Parameters = new MySqlParameter[5];
            db.Parameters[0] = new MySqlParameter("@codigo", MySqlDbType.Int32);
            db.Parameters[0].Value = mesa_DTO.Codigo;
            db.Parameters[1] = new MySqlParameter("@descricao", MySqlDbType.VarChar);
            db.Parameters[1].Value = mesa_DTO.Descricao;
            db.Parameters[2] = new MySqlParameter("@area", MySqlDbType.Int32);
            db.Parameters[2].Value = mesa_DTO.Area;
            db.Parameters[3] = new MySqlParameter("@lugar", MySqlDbType.Decimal);
            db.Parameters[3].Value = mesa_DTO.Lugar;
            db.Parameters[4] = new MySqlParameter("@norden", MySqlDbType.Int32);
            db.Parameters[4].Value = mesa_DTO.Norden;
            if (db.executarComandoParamentro(@"update mesa set descricao=@descricao, area=@area, com_lugares=@lugar, norden=@norden where codigo=@codigo", db.Parameters))
            {
                return db.msgInformacao(@"Mesa atualizada com sucesso.");
            }
            else
            {
                return false;
            }
        }

        public bool deleteMesa(mesa_DTO mesa_DTO)
        {
            if (db.msgConfirmacao("Excluir o registro === " + mesa_DTO.Descricao))
            {
                // Soft delete; the row stays in mesa with cancelado='S' and drops out of
                // ListaMesa.
                return db.executarComando(@"update mesa set cancelado='S' where codigo='" + TextoSql(mesa_DTO.Codigo) + "'");
            }

            return false;
        }

        public List<mesa_DTO> ConsultaMesa(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<mesa_DTO>();
                objmesa_DTO = new mesa_DTO();

                objmesa_DTO.Codigo = ID;
                objmesa_DTO.Descricao = db.Leitura(@"select * from mesa where codigo='" + TextoSql(ID) + "'", "descricao");
                objmesa_DTO.Area = db.Leitura(@"select * from mesa where codigo='" + TextoSql(ID) + "'", "area");
                objmesa_DTO.Lugar = db.Leitura(@"select * from mesa where codigo='" + TextoSql(ID) + "'", "com_lugares");
                // norden is read with LeituraInt because the DTO keeps it as a number, checked
                // against 0 in AddaMesa and updMesa.
                objmesa_DTO.Norden = db.LeituraInt(@"select * from mesa where codigo='" + TextoSql(ID) + "'", "norden");
                bindingSource.Add(objmesa_DTO);
            }
            catch
            {
            }
            return bindingSource.DataSource as List<mesa_DTO>;
        }


        public string pegardescricaoArea(string ID)
        {
            // The description is taken from areaconsumo, not from the area table, using the given
            // codigo.
            return db.Leitura(@"select * from areaconsumo where codigo='" + TextoSql(ID) + "'", "descricao");
        }

        /// <summary>
        /// Categories are keyed by codcat, so ID must be a codcat value.
        /// </summary>
        public string pegardescricaoCategoria(string ID)
        {
            return db.Leitura(@"select * from categoria where codcat='" + TextoSql(ID) + "'", "descricao");
        }
        #endregion

        #region BLL_CARTAOCONSUMO
        public DataTable ListaCartao()
        {
            try
            {
                // FORMAT with 'de_DE' uses dots for thousands and a comma for decimals, so a saldo
                // of 1234.5 is shown as R$1.234,50.
                return db.retDadosTabela(@"select codigo as ID, descricao as NOME, CONCAT('R$',FORMAT(saldo,2,'de_DE')) as SALDO, referencia as REFERENCIA from funcionario where cartao='CCM' and cancelado='N' order by codigo asc");
            }
            catch (Exception erro)
            {
                throw erro;
            }
        }

        public bool AddCartao(universal_DTO universal_DTO)
        {

            // Only the "R" sentinel is checked; referencia is stored as given.
            if (universal_DTO.Descricao == "R") return db.msgErro("Para adicionar a cartão necessario indicar o nome da cartão...");

            // Card names are unique only among active CCM rows; a funcionario row with another
            // cartao value may share the name.
            if (!db.LeituraBool(@"select count(codigo) as id from funcionario where descricao='" + MySqlHelper.EscapeString(universal_DTO.Descricao ?? "") + "' and cartao='CCM' and cancelado='N'"))
            {
                db.Parameters = new MySqlParameter[2];
                db.Parameters[0] = new MySqlParameter("@descricao", MySqlDbType.VarChar);
                db.Parameters[0].Value = universal_DTO.Descricao;
                db.Parameters[1] = new MySqlParameter("@referencia", MySqlDbType.VarChar);
                db.Parameters[1].Value = universal_DTO.Referencia;
                // cartao is written as the literal 'CCM' so the new row appears in ListaCartao and
                // CartaoConsulta.
                if (db.executarComandoParamentro(@"insert into funcionario (descricao, cartao, referencia) values (@descricao, 'CCM', @referencia)", db.Parameters))
                {
                    return db.msgInformacao(@"Cartão inserido com sucesso.");
                }
            }
            else
                return db.msgErro("Já existe um cartão com este nome!");
            return false;
        }

        public bool updCartao(universal_DTO universal_DTO)
        {
            if (universal_DTO.Descricao == "R") return db.msgErro("Para atualizar o cartão necessario indicar o nome da cartão...");
            // The card's own codigo is excluded, and the update rewrites cartao='CCM' along with
            // the name and reference.
            if (!db.LeituraBool(@"select count(codigo) as id from funcionario where descricao='" + MySqlHelper.EscapeString(universal_DTO.Descricao ?? "") + "' and codigo<>'" + TextoSql(universal_DTO.Codigo) + "' and cartao='CCM' and cancelado='N'"))
            {
                db.Parameters = new MySqlParameter[3];
                db.Parameters[0] = new MySqlParameter("@descricao", MySqlDbType.VarChar);
                db.Parameters[0].Value = universal_DTO.Descricao;
                db.Parameters[1] = new MySqlParameter("@codigo", MySqlDbType.Int32);
                db.Parameters[1].Value = universal_DTO.Codigo;
                db.Parameters[2] = new MySqlParameter("@referencia", MySqlDbType.VarChar);
                db.Parameters[2].Value = universal_DTO.Referencia;
                if (db.executarComandoParamentro(@"update funcionario set descricao=@descricao, cartao='CCM', referencia=@referencia where codigo=@codigo", db.Parameters))
                {
                    return db.msgInformacao("Cartão atualizado com sucesso.");
                }
            }
            else
                return db.msgErro("Já existe um cartão com este nome!");
            return false;
        }

        public bool updCartaoSaldo(universal_DTO universal_DTO)
        {
            // Overwrites the stored balance with the DTO's Saldo as an absolute value. It shows no
            // message and returns false on failure.
            db.Parameters = new MySqlParameter[2];
            db.Parameters[0] = new MySqlParameter("@saldo", MySqlDbType.Decimal);
            db.Parameters[0].Value = universal_DTO.Saldo;
            db.Parameters[1] = new MySqlParameter("@codigo", MySqlDbType.Int32);
            db.Parameters[1].Value = universal_DTO.Codigo;
            if (db.executarComandoParamentro(@"update funcionario set saldo=@saldo where codigo=@codigo", db.Parameters))
            {
                return true;
            }
            return false;
        }

        public decimal CartaoSaldo(string IDCARTAO)
        {
            // Only active cards are read.
            return db.Leituradecimal("select saldo from funcionario where codigo='" + TextoSql(IDCARTAO) + "' and cancelado='N'", "saldo");
        }

        public bool deleteCartao(universal_DTO universal_DTO)
        {
            if (db.msgConfirmacao("Excluir o registro === " + universal_DTO.Descricao))
            {
                return db.executarComando(@"update funcionario set cancelado='S' where codigo='" + TextoSql(universal_DTO.Codigo) + "'");
            }

            return false;
        }

        public bool deposito(universal_DTO universal_DTO)
        {
            // Adds the stored balance to the caller's DTO, so Saldo holds the new total
            // afterwards. A stored 50.25 plus a deposit of 10 leaves 60.25.
            universal_DTO.Saldo += db.Leituradecimal(@"select saldo from funcionario where codigo='" + TextoSql(universal_DTO.Codigo) + "'", "saldo");
            // InvariantCulture keeps the decimal point as '.', so 60.25 is written as saldo=60.25
            // whatever the machine's culture.
            if (db.executarComando(@"update funcionario set saldo=" + universal_DTO.Saldo.ToString(CultureInfo.InvariantCulture) + " where codigo='" + TextoSql(universal_DTO.Codigo) + "'"))
            {
                return db.msgInformacao("Atualizado o saldo com sucesso.");
            }
            return false;
        }

        public bool zerasaldo(universal_DTO universal_DTO)
        {
            // Saldo is set to 0 before the question, so the caller's DTO shows zero even when the
            // user declines.
            universal_DTO.Saldo = 0;
            if (db.msgConfirmacao("Deseja realmente zerar o saldo deste cliente?"))
            {
                if (db.executarComando(@"update funcionario set saldo=" + universal_DTO.Saldo + " where codigo='" + TextoSql(universal_DTO.Codigo) + "'"))
                {
                    return db.msgInformacao("Saldo zerado com sucesso.");
                }
            }
            return false;
        }

        public List<universal_DTO> ConsultaCartao(string ID)
        {
            try
            {
                bindingSource.Clear();
                bindingSource.DataSource = new List<universal_DTO>();
                objUniversal_DTO = new universal_DTO();

                objUniversal_DTO.Codigo = ID;
                // Only name and reference are filled; Saldo stays at the DTO's default.
                objUniversal_DTO.Descricao = db.Leitura(@"select * from funcionario where codigo='" + TextoSql(ID) + "'", "descricao");
                objUniversal_DTO.Referencia = db.Leitura(@"select * from funcionario where codigo='" + TextoSql(ID) + "'", "referencia");

                bindingSource.Add(objUniversal_DTO);
            }
            catch
            {
            }
            return bindingSource.DataSource as List<universal_DTO>;
        }


        /// <summary>
        /// Método para colocar os campos da tabela em um listágem.
        /// </summary>
        /// <returns>Listagem publica com campos da classe.</returns>
        private List<string> CampoListaCartao()//monta lista dos campos existentes na  tabela
        {
            // Clearing first keeps lsCampoCartao at exactly these four names, however often this
            // runs. They are in the same order as the columns selected in CartaoConsulta.
            lsCampoCartao.Clear();
            lsCampoCartao.Add("codigo");
            lsCampoCartao.Add("descricao");
            lsCampoCartao.Add("referencia");
            lsCampoCartao.Add("saldo");
            return lsCampoCartao;
        }

        public List<universal_DTO> CartaoConsulta(string Pesq)
        {
            try
            {
                // Both shared collections start empty before LeituraLista fills objListaCartao and
                // the loop builds DTOs.
                objListaCartao.Clear();
                bindingSource.Clear();
                bindingSource.DataSource = new List<universal_DTO>();

                // Pesq is appended after "and" as raw SQL, so it must be a complete condition such
                // as a comparison. Codigo and saldo are cast to CHAR so all four values arrive as
                // strings.
                db.LeituraLista(objListaCartao, "select cast(codigo as Char) as codigo, descricao, referencia, cast(saldo as CHAR) as saldo from funcionario where cartao='CCM' and cancelado='N' and " + Pesq, CampoListaCartao());

                // The list is read in groups of four: each pass takes items i, i+1 and i+2, parses
                // saldo from i+3, and the loop's own increment moves to the next group. With two
                // cards the list holds 8 strings and the passes start at 0 and 4.
                for (var i = 0; i < objListaCartao.Count; i++)
                {
                    objUniversal_DTO = new universal_DTO();
                    objUniversal_DTO.Codigo = objListaCartao[i++];
                    objUniversal_DTO.Descricao = objListaCartao[i++];
                    objUniversal_DTO.Referencia = objListaCartao[i++];
                    // A CHAR cast of a decimal uses '.' as the decimal point, so "12.50" parses as
                    // 12.50 with InvariantCulture. A parse failure or a short final group throws,
                    // and the catch returns the cards built so far.
                    objUniversal_DTO.Saldo = decimal.Parse(objListaCartao[i].ToString(), CultureInfo.InvariantCulture);
                    bindingSource.Add(objUniversal_DTO);
                }
            }
            catch
            {
            }
            return bindingSource.DataSource as List<universal_DTO>;
        }
        #endregion

        /// <summary>
        /// Shared by every Consulta method in this class, whatever the element type. Each call
        /// replaces its DataSource, and the next call's Clear empties the list the previous call
        /// returned.
        /// </summary>
        BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Flat list of column values filled by LeituraLista, four strings per card.
        /// </summary>
        List<string> objListaCartao = new List<string>();

        /// <summary>
        /// Single data-access instance; add and update methods store their parameter arrays on its
        /// Parameters property.
        /// </summary>
        DAL_create_BD db = new DAL_create_BD();
        /// <summary>
        /// Reassigned to a new DTO before each use, so items already added to a returned list are
        /// not overwritten.
        /// </summary>
        universal_DTO objUniversal_DTO = new universal_DTO();
        mesa_DTO objmesa_DTO = new mesa_DTO();

        /// <summary>
        /// Field-name list passed to LeituraLista, rebuilt by CampoListaCartao on every
        /// CartaoConsulta call.
        /// </summary>
        List<string> lsCampoCartao = new List<string>();

        private static string TextoSql(object valor)
        {
            // Escapes quotes and backslashes for use inside the single-quoted literals the queries
            // build; a null value becomes an empty string.
            return MySqlHelper.EscapeString(Convert.ToString(valor) ?? "");
        }

    }
}
