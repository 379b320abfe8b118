/*
 * Builds the request objects sent to an electronic invoicing service. These cover invoice and
 * credit/debit note submissions, receipts, contingency batches of up to 30 documents, and status,
 * invoice-list, series and single-invoice queries. The document builders turn each item into a
 * DocumentLineDto with rounded amounts and one tax entry, and add the line figures into a
 * DocumentTotalsDto. They then serialise selected header fields plus those totals to JSON and sign
 * the result as an RS256 JWS. Every request also carries a software-information signature from
 * DAL_criptografia, a fresh GUID and a UTC timestamp. Totals must exist before signing, because
 * the signed payload embeds them.
 */
using DAL.Configuracao;
using FE.Models;
using Newtonsoft.Json;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.OpenSsl;
using Org.BouncyCastle.Security;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

/// <summary>
/// Keeps no per-request state: each builder method creates a new DTO graph from its arguments. Only
/// the three helper objects below live on the instance, so one FeBuilder can build any number of
/// requests in sequence.
/// </summary>
public class FeBuilder
{
    /// <summary>
    /// _Criptografia produces the software-information JWS. GetRegistarJson supplies product prices
    /// and the rows of documents paid by a receipt. config_BLL supplies the ROUCIMA flag read by
    /// ArredondarSempreParaCimaRegra2. Each FeBuilder instance constructs its own three helpers.
    /// </summary>
    private DAL_criptografia _Criptografia = new DAL_criptografia();
    private RegistarJson GetRegistarJson = new RegistarJson();
    BLL.Configuracao.config_BLL config_BLL = new BLL.Configuracao.config_BLL();

    /// <summary>
    /// Returns quantity × unit price minus the discount, then rounds to two decimals with
    /// ArredondarSempreParaCimaRegra2 in its default mode. The discount here is one amount for the
    /// whole line, not per unit. Example: 3 × 10.00 − 0.999 = 29.001, which becomes 29.01 when
    /// ROUCIMA is on and 29.00 otherwise. A discount larger than the gross base gives a negative
    /// result, which is returned as is.
    /// </summary>
    public decimal CalcularBaseLiquida(
             decimal quantidade,
             decimal precoUnitario,
             decimal desconto)
    {
        // Base bruta = quantidade × preço unitário
        decimal baseBruta = quantidade * precoUnitario;

        // Base antes do imposto = base bruta − desconto
        decimal baseLiquida = baseBruta - desconto;
        return ArredondarSempreParaCimaRegra2(baseLiquida);
    }

    /// <summary>
    /// Computes one line's tax from the already rounded net base, with the rate given as a
    /// percentage (14 means 14%). Passing true as the third argument forces the ceiling branch, so
    /// the tax always rounds up whatever ROUCIMA says. Example: base 10.01 at 14 gives 1.4014,
    /// returned as 1.41.
    /// </summary>
    public decimal CalcularIvaLinhaAGT(
        decimal quantidade,
        decimal precoUnitario,
        decimal desconto,
        decimal taxaIVA)
    {
        // The tax is taken on the two-decimal base, not on the raw quantity × price, so base
        // rounding happens before tax rounding.
        decimal baseLiquida = CalcularBaseLiquida(
            quantidade,
            precoUnitario,
            desconto);

        decimal iva = baseLiquida * (taxaIVA / 100m);

        return ArredondarSempreParaCimaRegra2(iva, 2, true);
    }


    /// <summary>
    /// Uses the ceiling when the ROUCIMA configuration flag is true or when Roun is set. Otherwise
    /// it rounds to the nearest value, with midpoints away from zero. The flag is read through
    /// config_BLL on each call. casas gives the number of decimal places kept, 2 by default.
    /// </summary>
    public decimal ArredondarSempreParaCimaRegra2(decimal valor, int casas = 2, bool Roun = false)
    {
        if (config_BLL.Bool("ROUCIMA") || Roun)
        {
            // Math.Pow works in double. For small casas the cast gives the exact power of ten,
            // e.g. 100 for 2.
            decimal fator = (decimal)Math.Pow(10, casas);
            // Scaling up, taking the ceiling and scaling back rounds up to the given places: 2.341
            // → 234.1 → 235 → 2.35. For negative values the ceiling moves toward zero, e.g. −2.349
            // → −2.34.
            return Math.Ceiling(valor * fator) / fator;
        }
        else
        {
            // Midpoint examples: 2.345 → 2.35 and −2.345 → −2.35, while 2.344 → 2.34.
            return Math.Round(valor, casas, MidpointRounding.AwayFromZero);
        }
    }

    /// <summary>
    /// Floors to the given number of places: 4.999 at 2 places gives 4.99. Negative values move
    /// away from zero, e.g. −1.231 → −1.24. With casas 10, valor × fator overflows decimal once
    /// valor exceeds roughly 7.9 × 10^18, and that throws OverflowException.
    /// </summary>
    public static decimal ArredondarDown(decimal valor, int casas)
    {
        decimal fator = (decimal)Math.Pow(10, casas);
        return Math.Floor(valor * fator) / fator;
    }

    /// <summary>
    /// Ceiling counterpart of ArredondarDown: 0.6993 at 2 places becomes 0.70, while an exact 25.20
    /// stays 25.20. Negative values move toward zero.
    /// </summary>
    public static decimal ArredondarUp(decimal valor, int casas)
    {
        decimal fator = (decimal)Math.Pow(10, casas);
        return Math.Ceiling(valor * fator) / fator;
    }


    /// <summary>
    /// Builds a one-document submission when item prices and discounts include IVA. Both are
    /// divided back to net amounts before the line figures are derived. For each line, the net
    /// total is floored to cents and the tax is rounded up to cents from a finer base; both go into
    /// the document totals that the signed payload embeds. NC puts the net line total in
    /// debitAmount and ND, FT and FR put it in creditAmount. Any other type leaves both at 0.00.
    /// </summary>
    public RegistarFacturaRequestDto criarRequisicaoDinamicaRegra2Incluido(Documento documento, Empresa empresa, List<ItemDocumento> itens)
    {
        // The invariant culture keeps "." as the decimal separator in every amount string,
        // whatever the machine's regional settings.
        CultureInfo invariant = CultureInfo.InvariantCulture;
        List<DocumentLineDto> linhas = new List<DocumentLineDto>();
        decimal TotalSemImposto = 0;
        decimal TotalIva = 0;
        // lineNo numbers lines from 1 and also fills referenceItemLineNo, so each reference points
        // at the same line number as the line that carries it.
        int lineNo = 1;
        foreach (var it in itens)
        {
            // Quantidade absoluta
            decimal quantidade = Math.Abs(it.Quantidade);
            // Negative item quantities become positive above, so every later amount is computed on
            // the magnitude and only the document type decides debit versus credit.
            decimal taxaIva = it.TaxaIVA;

            // Preço unitário bruto trazido do produto
            decimal precoUnitarioBruto = GetRegistarJson.PrecoProduto(it.CodigoProduto);
            // When PrecoProduto returns zero or a negative value, the item's own PrecoUnitarioBase
            // is used as the gross price instead.
            if (precoUnitarioBruto <= 0)
                precoUnitarioBruto = it.PrecoUnitarioBase;

            // Extrair valor sem IVA a partir do preço com IVA incluso
            decimal precoUnitarioSemIva = Math.Round(
                precoUnitarioBruto / (1 + (taxaIva / 100)),
                2,
                MidpointRounding.AwayFromZero
            );

            // Desconto também vem com IVA incluso, extrair valor sem IVA
            decimal descontoComIva = it.desconto;
            // As with the price above (114.00 at 14% gives 114 / 1.14 = 100.00), the per-unit
            // discount is divided by one plus the rate, so 11.40 becomes 10.00. Both values are
            // rounded to cents before the subtraction, so the net unit price is exact at two
            // decimals: 100.00 − 10.00 = 90.00.
            decimal descontoSemIva = Math.Round(
                descontoComIva / (1 + (taxaIva / 100)),
                2,
                MidpointRounding.AwayFromZero
            );

            // Preço final sem IVA (após desconto)
            decimal precoFinalSemIva = precoUnitarioSemIva - descontoSemIva;

            // Valor proveitos: usando precoUnitarioBase e subtraindo desconto
            decimal valorProveitos = (precoUnitarioSemIva - precoFinalSemIva) * quantidade;

            // valorProveitos, computed above, reduces to the net per-unit discount times the
            // quantity: (100.00 − 90.00) × 2 = 20.00. It becomes the line's settlementAmount.
            // settleAmount floors the net line total to cents (90.00 × 2 = 180.00), and it feeds
            // the debit or credit column and netTotal.
            decimal settleAmount = ArredondarDown((precoFinalSemIva * quantidade), 2);
            // baseImponivel keeps up to ten decimals so the tax is computed on an almost exact
            // base. For example, price 3.33 × quantity 1.5 = 4.995 gives settleAmount 4.99 but
            // baseImponivel 4.995.
            decimal baseImponivel = ArredondarDown((precoFinalSemIva * quantidade), 10);
            // IVA com validação
            decimal ivaCalculado = 0m;
            // A zero or negative rate leaves ivaCalculado at 0, which matches the exempt tax entry
            // chosen below. Continuing the example at 14%: 4.995 × 0.14 = 0.6993, rounded up to
            // 0.70. In the main example, 180.00 × 0.14 = 25.20 stays 25.20.
            if (taxaIva > 0)
            {
                ivaCalculado = ArredondarUp((baseImponivel* (taxaIva / 100)), 2);
            }

            // Totals add up values that are already rounded, so netTotal equals the sum of the
            // lines' settleAmount and taxPayable equals the sum of their taxContribution strings.
            TotalSemImposto += settleAmount;
            TotalIva += ivaCalculado;

            // Each line gets exactly one tax entry: IVA with code NOR and the computed
            // contribution for a positive rate, otherwise an IS entry with code ISE and both
            // figures at 0.00.
            List<TaxDto> impostos = new();

            if (taxaIva > 0)
            {
                impostos.Add(new TaxDto
                {
                    taxType = "IVA",
                    taxCountryRegion = "AO",
                    taxCode = "NOR",
                    taxPercentage = taxaIva.ToString("F2", invariant),
                    taxContribution = ivaCalculado.ToString("F2", invariant)
                });
            }
            else
            {
                impostos.Add(new TaxDto
                {
                    taxType = "IS",
                    taxCountryRegion = "AO",
                    taxCode = "ISE",
                    taxPercentage = "0.00",
                    taxContribution = "0.00"
                });
            }

            // unitPrice is the net price after the discount and unitPriceBase the net price before
            // it; quantity is the absolute value with two decimals. referenceInfo is null when the
            // item's Statu equals this document's number. Otherwise it names Statu as the
            // referenced document, with this line's number as the referenced line.
            linhas.Add(new DocumentLineDto
            {
                lineNumber = lineNo.ToString(),
                productCode = it.CodigoProduto,
                productDescription = LimitarDescricao(it.Descricao),
                quantity = quantidade.ToString("F2", invariant),
                unitOfMeasure = it.Unidade,
                unitPrice = precoFinalSemIva.ToString("F2", invariant),
                unitPriceBase = precoUnitarioSemIva.ToString("F2", invariant),

                referenceInfo = it.Statu == documento.Numero ? null : new ReferenceInfoDto
                {
                    reference = it.Statu,
                    referenceItemLineNo = lineNo.ToString()
                },

                // 🔁 REGRA CORRECTA
                debitAmount = documento.Tipo == "NC"
                    ? settleAmount.ToString("F2", invariant)
                    : "0.00",

                creditAmount = (documento.Tipo == "ND" || documento.Tipo == "FT" || documento.Tipo == "FR")
                    ? settleAmount.ToString("F2", invariant)
                    : "0.00",
                settlementAmount = valorProveitos.ToString("F2", invariant),
                taxes = impostos
            });

            lineNo++;
        }

        // grossTotal is computed from the two sums rather than from the lines, e.g. 180.00 net
        // plus 25.20 tax gives 205.20.
        DocumentTotalsDto totais = new DocumentTotalsDto
        {
            taxPayable = TotalIva.ToString("F2", invariant),
            netTotal = TotalSemImposto.ToString("F2", invariant),
            grossTotal = (TotalSemImposto + TotalIva).ToString("F2", invariant)
        };
        // An IRT withholding entry is added only for a positive RetencaoIRT. Otherwise an empty
        // list is sent, not null.
        List<WithholdingTaxDto> retencoes = new List<WithholdingTaxDto>();

        if ((documento.RetencaoIRT) > 0)
        {
            retencoes.Add(new WithholdingTaxDto
            {
                withholdingTaxType = "IRT",
                withholdingTaxDescription = "Imposto sobre Rendimentos do Trabalho",
                withholdingTaxAmount = (documento.RetencaoIRT).ToString("F2", invariant)
            });
        }
        // Monta o payload JSON para gerar o JWS do documento
        var payloadJsonDoc = new
        {
            documentNo = documento.Numero ?? "",
            taxRegistrationNumber = empresa.NIF ?? "",
            documentType = documento.Tipo ?? "",
            documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
            customerTaxID = string.IsNullOrEmpty(documento.Cliente.NIF) ? "999999999" : documento.Cliente.NIF,
            customerCountry = documento.Cliente.Pais ?? "",
            companyName = documento.Cliente.Nome ?? "",
            documentTotals = totais
        };
        // The anonymous object fixes which fields are signed and in what order. In it, null
        // strings become "" and a null or empty customer NIF is replaced by "999999999"; the
        // DocumentDto below carries the raw values instead. Newtonsoft's default output has no
        // indentation. Because JsonString is a string, the string overload of GerarAssinaturaRS256
        // runs: it trims the text and signs it as the JWS payload.
        string JsonString = JsonConvert.SerializeObject(payloadJsonDoc);
        string documentSignature = GerarAssinaturaRS256(JsonString);
        // documentStatus is A for an annulled document and N otherwise. systemEntryDate is the UTC
        // clock at build time, formatted without a zone suffix; the T in the pattern is copied
        // literally.
        DocumentDto doc = new()
        {
            documentNo = documento.Numero,
            documentStatus = documento.Anulado ? "A" : "N",
            jwsDocumentSignature = documentSignature,
            documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
            documentType = documento.Tipo,
            eacCode = documento.CodigoEac,
            systemEntryDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            customerTaxID = documento.Cliente.NIF,
            customerCountry = documento.Cliente.Pais,
            companyName = documento.Cliente.Nome,
            lines = linhas,
            documentTotals = totais,
            withholdingTaxList = retencoes
        };

        // The software signature does not depend on the document and is recomputed on every call.
        // Which GerarJwsSoftwareInfo overload runs depends on the type that
        // softwareInfoIncriptarDados returns.
        string Assinatura = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = Assinatura
        };

        // A new GUID per call makes each submission distinct, so rebuilding the same document
        // yields a new submissionUUID and new timestamps. numberOfEntries is the fixed string 1
        // because exactly one document is sent.
        return new RegistarFacturaRequestDto
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            numberOfEntries = "1",
            documents = new List<DocumentDto>
        {
            doc
        }
        };
    }

    /// <summary>
    /// Same flow as criarRequisicaoDinamicaRegra2Incluido, except that PrecoUnitarioBase and the
    /// discount are taken as already net. They are only rounded to cents, with no product lookup
    /// and no division by the rate. Example: a price of 100.005 rounds to 100.01, and a 5.00
    /// discount gives a unit price of 95.01. With quantity 2, settleAmount is 190.02, and IVA at
    /// 14% is 26.6028, rounded up to 26.61.
    /// </summary>
    public RegistarFacturaRequestDto criarRequisicaoDinamicaRegra2(Documento documento, Empresa empresa, List<ItemDocumento>  itens)
    {
        CultureInfo invariant = CultureInfo.InvariantCulture;
        List<DocumentLineDto> linhas = new List<DocumentLineDto>();
        decimal TotalSemImposto = 0;
        decimal TotalIva = 0;
        int lineNo = 1;
        foreach (var it in itens)
        {
            // Quantidade absoluta
            decimal quantidade = Math.Abs(it.Quantidade);
            decimal taxaIva = it.TaxaIVA;

            // Preço unitário bruto trazido do produto
            decimal precoUnitarioBruto = Math.Round(it.PrecoUnitarioBase, 2, MidpointRounding.AwayFromZero);

            // The discount is rounded to cents away from zero and subtracted per unit, with no IVA
            // extraction.
            decimal descontoComIva = Math.Round(it.desconto, 2, MidpointRounding.AwayFromZero);

            // Preço final sem IVA (após desconto)
            decimal precoFinalSemIva = precoUnitarioBruto - descontoComIva;

            // Valor proveitos: usando precoUnitarioBase e subtraindo desconto
            decimal valorProveitos = (precoUnitarioBruto - precoFinalSemIva) * quantidade;

            // valorProveitos above equals the rounded discount times the quantity (5.00 × 2 =
            // 10.00), and settleAmount floors the net line total to cents.
            decimal settleAmount = ArredondarDown((precoFinalSemIva * quantidade), 2);
            // Ten-decimal floor as in the included-IVA builder, so the tax uses the finer base
            // while the line shows the amount floored to cents.
            decimal baseImponivel = ArredondarDown((precoFinalSemIva * quantidade), 10);
            // IVA com validação
            decimal ivaCalculado = 0m;
            // A zero or negative rate leaves the tax at 0 and selects the exempt IS entry below.
            if (taxaIva > 0)
            {
                ivaCalculado = ArredondarUp((baseImponivel * (taxaIva / 100)),2);
            }

            // Running sums of rounded line values, so the totals match the emitted line amounts.
            TotalSemImposto += settleAmount;
            TotalIva += ivaCalculado;

            List<TaxDto> impostos = new();

            if (taxaIva > 0)
            {
                impostos.Add(new TaxDto
                {
                    taxType = "IVA",
                    taxCountryRegion = "AO",
                    taxCode = "NOR",
                    taxPercentage = taxaIva.ToString("F2", invariant),
                    taxContribution = ivaCalculado.ToString("F2", invariant)
                });
            }
            else
            {
                impostos.Add(new TaxDto
                {
                    taxType = "IS",
                    taxCountryRegion = "AO",
                    taxCode = "ISE",
                    taxPercentage = "0.00",
                    taxContribution = "0.00"
                });
            }

            // Line fields follow the included-IVA builder: unitPriceBase shows the rounded price
            // before the discount, and the debit/credit choice and the reference rule are the
            // same.
            linhas.Add(new DocumentLineDto
            {
                lineNumber = lineNo.ToString(),
                productCode = it.CodigoProduto,
                productDescription = LimitarDescricao(it.Descricao),
                quantity = quantidade.ToString("F2", invariant),
                unitOfMeasure = it.Unidade,
                unitPrice = precoFinalSemIva.ToString("F2", invariant),
                unitPriceBase = precoUnitarioBruto.ToString("F2", invariant),

                referenceInfo = it.Statu == documento.Numero ? null : new ReferenceInfoDto
                {
                    reference = it.Statu,
                    referenceItemLineNo = lineNo.ToString()
                },

                // 🔁 REGRA CORRECTA
                debitAmount = documento.Tipo == "NC"
                    ? settleAmount.ToString("F2", invariant)
                    : "0.00",

                creditAmount = (documento.Tipo == "ND" || documento.Tipo == "FT" || documento.Tipo == "FR")
                    ? settleAmount.ToString("F2", invariant)
                    : "0.00",
                settlementAmount = valorProveitos.ToString("F2", invariant),
                taxes = impostos
            });

            lineNo++;
        }

        // Net, tax and gross totals are formatted with the invariant culture; gross is the sum of
        // the other two.
        DocumentTotalsDto totais = new DocumentTotalsDto
        {
            taxPayable = TotalIva.ToString("F2", invariant),
            netTotal = TotalSemImposto.ToString("F2", invariant),
            grossTotal = (TotalSemImposto + TotalIva).ToString("F2", invariant)
        };
        // Only a positive RetencaoIRT adds the IRT entry; otherwise the list stays empty.
        List<WithholdingTaxDto> retencoes = new List<WithholdingTaxDto>();

        if ((documento.RetencaoIRT) > 0)
        {
            retencoes.Add(new WithholdingTaxDto
            {
                withholdingTaxType = "IRT",
                withholdingTaxDescription = "Imposto sobre Rendimentos do Trabalho",
                withholdingTaxAmount = (documento.RetencaoIRT).ToString("F2", invariant)
            });
        }
        // Monta o payload JSON para gerar o JWS do documento
        var payloadJsonDoc = new
        {
            documentNo = documento.Numero ?? "",
            taxRegistrationNumber = empresa.NIF ?? "",
            documentType = documento.Tipo ?? "",
            documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
            customerTaxID = string.IsNullOrEmpty(documento.Cliente.NIF) ? "999999999" : documento.Cliente.NIF,
            customerCountry = documento.Cliente.Pais ?? "",
            companyName = documento.Cliente.Nome ?? "",
            documentTotals = totais
        };

        // The signed payload is built exactly as in the included-IVA builder, with the same
        // null-to-empty and NIF substitutions, and the same trimmed-string signing path.
        string JsonString = JsonConvert.SerializeObject(payloadJsonDoc);
        string documentSignature = GerarAssinaturaRS256(JsonString);
        // Document fields carry the raw client values, the annulled flag as A or N, and the
        // current UTC time as the entry date.
        DocumentDto doc = new()
        {
            documentNo = documento.Numero,
            documentStatus = documento.Anulado ? "A" : "N",
            jwsDocumentSignature = documentSignature,
            documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
            documentType = documento.Tipo,
            eacCode = documento.CodigoEac,
            systemEntryDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            customerTaxID = documento.Cliente.NIF,
            customerCountry = documento.Cliente.Pais,
            companyName = documento.Cliente.Nome,
            lines = linhas,
            documentTotals = totais,
            withholdingTaxList = retencoes
        };

        // A fresh software-information signature is made for each submission.
        string Assinatura = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = Assinatura
        };

        // Wraps the single document with a new GUID, the current UTC timestamp and the software
        // block.
        return new RegistarFacturaRequestDto
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            numberOfEntries = "1",
            documents = new List<DocumentDto>
        {
            doc
        }
        };
    }


    /// <summary>
    /// Uses each item's precomputed TotalSemImposto and ValorIVA instead of deriving amounts from
    /// price and discount. NC lines always reference Statu and put the net total in debitAmount. ND
    /// lines carry no reference and put it in creditAmount. Any other type also uses creditAmount,
    /// and references Statu only when it differs from the document number.
    /// </summary>
    public RegistarFacturaRequestDto criarRequisicaoDinamica(Documento documento, Empresa empresa, List<ItemDocumento> itens)
    {
        CultureInfo invariant = CultureInfo.InvariantCulture;

        List<DocumentLineDto> linhas = new List<DocumentLineDto>();
        // TotalMotante adds the items' net totals as given, without rounding. TotalIva adds the
        // raw ValorIVA and is rounded up only when the totals are built.
        decimal TotalMotante = 0, TotalIva = 0;
        int lineNo = 1;

        foreach (var it in itens)
        {
            TotalMotante += it.TotalSemImposto;

            List<TaxDto> impostos = new List<TaxDto>();
            decimal valorIva = it.ValorIVA;
            TotalIva += valorIva;

            // The line's taxContribution is ValorIVA rounded up to cents by
            // ArredondarSempreParaCima, e.g. 1.231 becomes 1.24.
            if (it.TaxaIVA > 0)
            {
                impostos.Add(new TaxDto
                {
                    taxType = "IVA",
                    taxCountryRegion = "AO",
                    taxCode = "NOR",
                    taxPercentage = it.TaxaIVA.ToString("F2", invariant),
                    taxContribution = ArredondarSempreParaCima(valorIva)
                });
            }
            else
            {
                impostos.Add(new TaxDto
                {
                    taxType = "IS",
                    taxCountryRegion = "AO",
                    taxCode = "ISE",
                    taxPercentage = "0.00",
                    taxContribution = "0.00"
                });
            }

            // ======== ALTERAÇÃO PARA CREDIT NOTE ========  
            if (documento.Tipo == "NC")
            {
                // Inside this branch the type is NC, so the ternaries always give debitAmount =
                // TotalSemImposto and creditAmount = 0.00. The quantity is made positive, and
                // settlementAmount is the item's raw desconto.
                linhas.Add(new DocumentLineDto
                {
                    lineNumber = lineNo.ToString(),
                    productCode = it.CodigoProduto,
                    productDescription = LimitarDescricao(it.Descricao),
                    quantity = (Math.Abs(it.Quantidade)).ToString("F2", invariant),
                    unitOfMeasure = it.Unidade,
                    unitPrice = it.PrecoUnitario.ToString("F2", invariant), // sem IVA,
                    unitPriceBase = it.PrecoUnitarioBase.ToString("F2", invariant), // sem IVA,
                    referenceInfo = new ReferenceInfoDto
                    {
                        reference = it.Statu,
                        referenceItemLineNo = lineNo.ToString()
                    },
                    debitAmount = (documento.Tipo == "NC" ? it.TotalSemImposto : 0).ToString("F2", invariant),
                    creditAmount = (documento.Tipo == "ND" ? it.TotalSemImposto : 0).ToString("F2", invariant),
                    settlementAmount = it.desconto.ToString("F2", invariant),
                    taxes = impostos
                });
            }

            else if (documento.Tipo == "ND")
            {
                // Here the type is ND, so the ternaries give debitAmount 0.00 and creditAmount =
                // TotalSemImposto, and the quantity is made positive.
                linhas.Add(new DocumentLineDto
                {
                    lineNumber = lineNo.ToString(),
                    productCode = it.CodigoProduto,
                    productDescription = LimitarDescricao(it.Descricao),
                    quantity = (Math.Abs(it.Quantidade)).ToString("F2", invariant),
                    unitOfMeasure = it.Unidade,
                    unitPrice = it.PrecoUnitario.ToString("F2", invariant),// sem IVA,
                    unitPriceBase = it.PrecoUnitarioBase.ToString("F2", invariant),// sem IVA,
                    referenceInfo = null, // regra 1 prioridade 1 (Nota de debitos nao tem referenciais)
                    debitAmount = (documento.Tipo == "NC" ? it.TotalSemImposto : 0).ToString("F2", invariant),
                    creditAmount = (documento.Tipo == "ND" ? it.TotalSemImposto : 0).ToString("F2", invariant),
                    settlementAmount = it.desconto.ToString("F2", invariant),
                    taxes = impostos
                });
            }
            else
            {
                // For every other type the quantity keeps its sign, because it is not passed
                // through Math.Abs. The net total always goes to creditAmount.
                linhas.Add(new DocumentLineDto
                {
                    lineNumber = lineNo.ToString(),
                    productCode = it.CodigoProduto,
                    productDescription = LimitarDescricao(it.Descricao),
                    quantity = it.Quantidade.ToString("F2", invariant),
                    unitOfMeasure = it.Unidade,
                    unitPrice = it.PrecoUnitario.ToString("F2", invariant),// sem IVA,
                    unitPriceBase = it.PrecoUnitarioBase.ToString("F2", invariant),// sem IVA,

                    referenceInfo = it.Statu == documento.Numero ? null : new ReferenceInfoDto
                    {
                        reference = it.Statu,
                        referenceItemLineNo = lineNo.ToString()
                    },
                    debitAmount = 0.ToString("F2", invariant),
                    creditAmount = it.TotalSemImposto.ToString("F2", invariant),
                    settlementAmount = it.desconto.ToString("F2", invariant),
                    taxes = impostos
                });
            }
            lineNo++;
        }

        // Tax is rounded up once on the sum, not per line. Two lines with ValorIVA 0.101 each show
        // 0.11 each, while taxPayable is 0.202 rounded up to 0.21. grossTotal adds that same
        // rounded-up tax to the unrounded net sum, and formatting with two decimals rounds the
        // result.
        DocumentTotalsDto totais = new DocumentTotalsDto
        {
            taxPayable = ArredondarSempreParaCima(TotalIva),
            netTotal = TotalMotante.ToString("F2", invariant),
            grossTotal = (TotalMotante + ArredondarSempreParaCimaValor(TotalIva)).ToString("F2", invariant)
        };

        // An IRT entry is added only for a positive RetencaoIRT.
        List<WithholdingTaxDto> retencoes = new List<WithholdingTaxDto>();

        if ((documento.RetencaoIRT) > 0)
        {
            retencoes.Add(new WithholdingTaxDto
            {
                withholdingTaxType = "IRT",
                withholdingTaxDescription = "Imposto sobre Rendimentos do Trabalho",
                withholdingTaxAmount = (documento.RetencaoIRT).ToString("F2", invariant)
            });
        }

        // Monta o payload JSON para gerar o JWS do documento
        var payloadJsonDoc = new
        {
            documentNo = documento.Numero ?? "",
            taxRegistrationNumber = empresa.NIF ?? "",
            documentType = documento.Tipo ?? "",
            documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
            customerTaxID = string.IsNullOrEmpty(documento.Cliente.NIF) ? "999999999" : documento.Cliente.NIF,
            customerCountry = documento.Cliente.Pais ?? "",
            companyName = documento.Cliente.Nome ?? "",
            documentTotals = totais
        };

        // Signed with the same payload shape and substitutions as the other document builders,
        // through the trimmed-string path.
        string JsonString = JsonConvert.SerializeObject(payloadJsonDoc);
        string documentSignature = GerarAssinaturaRS256(JsonString);
        DocumentDto doc = new DocumentDto
        {
            documentNo = documento.Numero,
            documentStatus = documento.Anulado ? "A" : "N",
            jwsDocumentSignature = documentSignature,
            documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
            documentType = documento.Tipo,
            eacCode = documento.CodigoEac,
            systemEntryDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            customerTaxID = documento.Cliente.NIF,
            customerCountry = documento.Cliente.Pais,
            companyName = documento.Cliente.Nome,
            lines = linhas,
            documentTotals = totais,
            withholdingTaxList = retencoes
        };

        // A software signature is produced for this submission as in the other builders.
        string Assinatura = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new SoftwareInfoDto
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = Assinatura
        };

        // One document per submission, with a new GUID and the current UTC timestamp.
        return new RegistarFacturaRequestDto
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            numberOfEntries = "1",
            documents = new List<DocumentDto> { doc }
        };
    }


    /// <summary>
    /// Builds a receipt submission. Totals come straight from the receipt's stored TotalIVA,
    /// TotalSemImposto and TotalGeral. The paid documents are read as rows from
    /// GetRegistarJson.ListaRecibosFactura(recibo.Numero), not from the receipt's items.
    /// </summary>
    public RegistarFacturaRequestDto criarRequisicaoRecibo(Documento recibo, Empresa empresa)
    {
        CultureInfo invariant = CultureInfo.InvariantCulture;

        DocumentTotalsDto totais = new DocumentTotalsDto
        {
            taxPayable = recibo.TotalIVA.ToString("F2", invariant),
            netTotal = recibo.TotalSemImposto.ToString("F2", invariant),
            grossTotal = recibo.TotalGeral.ToString("F2", invariant)
        };

        // ID da factura referenciada
        List<SourceDocumentDto> documentosPagos = new List<SourceDocumentDto>();
        int lineNo = 1;
        // Each row must supply CODIGO, DATA_ and VALOR. A database null in DATA_ makes
        // Convert.ToDateTime throw. VALOR is converted through its string form, which
        // Convert.ToDecimal parses with the current culture. Rows become source documents numbered
        // from 1, with the paid amount in creditAmount and debitAmount at 0.00.
        foreach (DataRow doc in GetRegistarJson.ListaRecibosFactura(recibo.Numero).Rows)
        {

            documentosPagos.Add(new SourceDocumentDto
            {
                lineNo = lineNo.ToString(),
                sourceDocumentID = new SourceDocumentIdDto
                {
                    originatingON = (doc["CODIGO"]).ToString(),
                    documentDate = (Convert.ToDateTime(doc["DATA_"])).ToString("yyyy-MM-dd")
                },
                debitAmount = "0.00",
                creditAmount = (Convert.ToDecimal(doc["VALOR"].ToString())).ToString("F2", invariant)
            });
            lineNo++;
        }

        // With no rows the source list is empty rather than null. The receipt sends these source
        // documents and sets no lines.
        PaymentReceiptDto recibos = new PaymentReceiptDto
        {
            sourceDocuments = documentosPagos

        };


        // The signed receipt payload names its totals totalValues instead of documentTotals, and
        // formats them with "0.00". A null Tipo defaults to RC and a null country to AO in the
        // signed JSON only; docRecibo below carries the raw values.
        var Pagamento = new
        {
            documentNo = recibo.Numero ?? "",
            taxRegistrationNumber = empresa.NIF ?? "",
            documentType = recibo.Tipo ?? "RC",
            documentDate = (recibo.DataEmissao).ToString("yyyy-MM-dd"),
            customerTaxID = (string.IsNullOrEmpty(recibo.Cliente.NIF) ? "999999999" : recibo.Cliente.NIF),
            customerCountry = recibo.Cliente.Pais ?? "AO",
            companyName = recibo.Cliente.Nome ?? "",
            totalValues = new
            {
                taxPayable = (recibo.TotalIVA).ToString("0.00", CultureInfo.InvariantCulture),
                netTotal = (recibo.TotalSemImposto).ToString("0.00", CultureInfo.InvariantCulture),
                grossTotal = (recibo.TotalGeral).ToString("0.00", CultureInfo.InvariantCulture)
            }
        };


        // Formatting.None gives compact JSON; the string overload then trims it and signs it.
        string payloadJson = JsonConvert.SerializeObject(Pagamento, Formatting.None);
        string Assinatura = (GerarAssinaturaRS256(payloadJson));

        // A receipt is always sent with status N and an empty withholdingTaxList.
        DocumentDto docRecibo = new()
        {
            documentNo = recibo.Numero,
            documentStatus = "N",
            jwsDocumentSignature = Assinatura,
            documentDate = (recibo.DataEmissao).ToString("yyyy-MM-dd"),
            documentType = recibo.Tipo,
            eacCode = recibo.CodigoEac,
            systemEntryDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            customerTaxID = recibo.Cliente.NIF,
            customerCountry = recibo.Cliente.Pais,
            companyName = recibo.Cliente.Nome,
            documentTotals = totais,
            paymentReceipt = recibos,
            withholdingTaxList = new List<WithholdingTaxDto>()
        };

        // The software signature is made the same way as for invoices.
        string jwsSoftwareSignature = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new SoftwareInfoDto
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = jwsSoftwareSignature
        };

        // The receipt is the single document of its submission.
        return new RegistarFacturaRequestDto
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            numberOfEntries = "1",
            documents = new List<DocumentDto> { docRecibo }
        };
    }



    /// <summary>
    /// Builds one submission holding between 1 and 30 documents. Each document uses the net-price
    /// arithmetic of criarRequisicaoDinamicaRegra2 and gets its own totals and signature. A null or
    /// empty list, or more than 30 documents, throws a plain Exception before any signing happens.
    /// </summary>
    public RegistarFacturaRequestDto CriarRequisicaoContingenciaCompleta(List<Documento> documentos, Empresa empresa)
    {
        if (documentos == null || documentos.Count == 0)
            throw new Exception("É obrigatório enviar pelo menos 1 documento.");

        if (documentos.Count > 30)
            throw new Exception("Em contingência o máximo permitido é 30 documentos.");

        CultureInfo invariant = CultureInfo.InvariantCulture;

        List<DocumentDto> docs = new();

        // Emissão normal por cada documento
        foreach (var documento in documentos)
        {
            // Totals and line numbering restart for each document, so amounts never carry over
            // from one document into the next.
            decimal totalIva = 0, totalLiquido = 0;
            List<DocumentLineDto> linhas = new();

            int lineNo = 1;
            // Items are read from documento.Itens, so each document must bring its own item list.
            foreach (var item in documento.Itens)
            {

                // Quantidade absoluta
                decimal quantidade = Math.Abs(item.Quantidade);
                decimal taxaIva = item.TaxaIVA;

                // Preço unitário bruto trazido do produto
                decimal precoUnitarioBruto = Math.Round(item.PrecoUnitarioBase, 2, MidpointRounding.AwayFromZero);

                // The price and the per-unit discount are rounded to cents away from zero and
                // subtracted without IVA extraction, as in criarRequisicaoDinamicaRegra2.
                decimal descontoComIva = Math.Round(item.desconto, 2, MidpointRounding.AwayFromZero);

                // Preço final sem IVA (após desconto)
                decimal precoFinalSemIva = precoUnitarioBruto - descontoComIva;

                // Valor proveitos: usando precoUnitarioBase e subtraindo desconto
                decimal valorProveitos = (precoUnitarioBruto - precoFinalSemIva) * quantidade;

                // Cents floor for the line amount and ten-decimal floor for the tax base, as in
                // the single-document builders.
                decimal settleAmount = ArredondarDown((precoFinalSemIva * quantidade), 2);
                decimal baseImponivel = ArredondarDown((precoFinalSemIva * quantidade), 10);
                // IVA com validação
                decimal ivaCalculado = 0m;
                if (taxaIva > 0)
                {
                    // The tax is rounded up to cents only for a positive rate; otherwise it stays
                    // 0.
                    ivaCalculado = ArredondarUp((baseImponivel * (taxaIva / 100)), 2);
                }


                totalLiquido += settleAmount;
                totalIva += ivaCalculado;

                List<TaxDto> impostos = new();

                if (taxaIva > 0)
                {
                    impostos.Add(new TaxDto
                    {
                        taxType = "IVA",
                        taxCountryRegion = "AO",
                        taxCode = "NOR",
                        taxPercentage = taxaIva.ToString("F2", invariant),
                        taxContribution = ivaCalculado.ToString("F2", invariant)
                    });
                }
                else
                {
                    impostos.Add(new TaxDto
                    {
                        taxType = "IS",
                        taxCountryRegion = "AO",
                        taxCode = "ISE",
                        taxPercentage = "0.00",
                        taxContribution = "0.00"
                    });
                }

                // Credit Note
                if (documento.Tipo == "NC" || documento.Tipo == "ND")
                {
                    // In this builder NC and ND lines both reference Statu on every line. NC puts
                    // settleAmount in debitAmount and ND puts it in creditAmount, leaving the
                    // other at 0.00.
                    linhas.Add(new DocumentLineDto
                    {
                        lineNumber = lineNo.ToString(),
                        productCode = item.CodigoProduto,
                        productDescription = LimitarDescricao(item.Descricao),
                        quantity = quantidade.ToString("F2", invariant),
                        unitOfMeasure = item.Unidade,
                        unitPrice = precoFinalSemIva.ToString("F2", invariant),
                        unitPriceBase = precoUnitarioBruto.ToString("F2", invariant),
                        referenceInfo = new ReferenceInfoDto
                        {
                            reference = item.Statu,
                            referenceItemLineNo = lineNo.ToString()
                        },
                        debitAmount = (documento.Tipo == "NC" ? settleAmount : 0).ToString("F2", invariant),
                        creditAmount = (documento.Tipo == "ND" ? settleAmount : 0).ToString("F2", invariant),
                        settlementAmount = valorProveitos.ToString("F2", invariant),
                        taxes = impostos
                    });
                }
                else
                {
                    // Every other type gets no reference and puts settleAmount in creditAmount.
                    linhas.Add(new DocumentLineDto
                    {
                        lineNumber = lineNo.ToString(),
                        productCode = item.CodigoProduto,
                        productDescription = LimitarDescricao(item.Descricao),
                        quantity = quantidade.ToString("F2", invariant),
                        unitOfMeasure = item.Unidade,
                        unitPrice = precoFinalSemIva.ToString("F2", invariant),
                        unitPriceBase = precoUnitarioBruto.ToString("F2", invariant),
                        referenceInfo = null,
                        debitAmount = 0.ToString("F2", invariant),
                        creditAmount = (settleAmount).ToString("F2", invariant),
                        settlementAmount = valorProveitos.ToString("F2", invariant),
                        taxes = impostos
                    });
                }

                lineNo++;
            }

            // Per-document totals; gross is net plus tax, e.g. 190.02 + 26.61 = 216.63.
            DocumentTotalsDto totais = new DocumentTotalsDto
            {
                taxPayable = totalIva.ToString("F2", invariant),
                netTotal = totalLiquido.ToString("F2", invariant),
                grossTotal = (totalLiquido + totalIva).ToString("F2", invariant)
            };

            // Withholding is handled per document, added only for a positive RetencaoIRT.
            List<WithholdingTaxDto> retencoes = new();

            if ((documento.RetencaoIRT) > 0)
            {
                retencoes.Add(new WithholdingTaxDto
                {
                    withholdingTaxType = "IRT",
                    withholdingTaxDescription = "Imposto sobre Rendimentos do Trabalho",
                    withholdingTaxAmount = (documento.RetencaoIRT).ToString("F2", invariant)
                });
            }

            // Monta o payload JSON para gerar o JWS do documento
            var payloadJsonDoc = new
            {
                documentNo = documento.Numero,
                taxRegistrationNumber = empresa.NIF,
                documentType = documento.Tipo,
                documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
                customerTaxID = (string.IsNullOrEmpty(documento.Cliente.NIF) ? "999999999" : documento.Cliente.NIF),
                customerCountry = documento.Cliente.Pais,
                companyName = documento.Cliente.Nome,
                documentTotals = new
                {
                    taxPayable = totais.taxPayable,
                    netTotal = totais.netTotal,
                    grossTotal = totais.grossTotal
                }
            };
            // Unlike the other builders, a null Numero, NIF, Tipo, country or name stays null
            // here, and Newtonsoft's default settings write it as JSON null. The nested anonymous
            // totals copy the formatted strings and fix their order as taxPayable, netTotal,
            // grossTotal.
            string JsonString = JsonConvert.SerializeObject(payloadJsonDoc);

            string documentSignature = GerarAssinaturaRS256(JsonString);

            // Each document's systemEntryDate is read from the clock as that document is built, so
            // entries in one batch can carry different seconds.
            docs.Add(new DocumentDto
            {
                documentNo = documento.Numero,
                documentStatus = documento.Anulado ? "A" : "N",
                jwsDocumentSignature = documentSignature,
                documentDate = documento.DataEmissao.ToString("yyyy-MM-dd"),
                documentType = documento.Tipo,
                eacCode = documento.CodigoEac,
                systemEntryDate = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
                customerTaxID = documento.Cliente.NIF,
                customerCountry = documento.Cliente.Pais,
                companyName = documento.Cliente.Nome,
                lines = linhas,
                documentTotals = totais,
                withholdingTaxList = retencoes
            });
        }

        // One software signature covers the whole batch, and numberOfEntries reports how many
        // documents were built.
        string Assinatura = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        return new RegistarFacturaRequestDto
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = new SoftwareInfoDto
            {
                softwareInfoDetail = new SoftwareInfoDetailDto
                {
                    productId = empresa.SoftwareID,
                    productVersion = empresa.Versao,
                    softwareValidationNumber = empresa.NumeroValidacao
                },
                jwsSoftwareSignature = Assinatura
            },
            numberOfEntries = docs.Count.ToString(),
            documents = docs
        };
    }


    /// <summary>
    /// Status query: it carries the software block, the company NIF, a new GUID and timestamp, and
    /// the requestId being asked about. No document or payload signature is produced.
    /// </summary>
    public ObterEstadoRequestDto CriarRequisicaoObterEstado(Empresa empresa, string requestId)
    {
        string jwsSoftwareSignature = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = jwsSoftwareSignature
        };

        ObterEstadoRequestDto listaFatura = new()
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            requestID = requestId

        };
        return listaFatura;
    }

    /// <summary>
    /// Invoice-list query over the company's queryStartDate and queryEndDate, which are sent as
    /// they stand.
    /// </summary>
    public ListaFacturaRequestDto CriarRequisicaoListaFatura(Empresa empresa)
    {

        string jwsSoftwareSignature = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = jwsSoftwareSignature
        };


        string dadosPrenchidos = empresa.NIF + empresa.queryStartDate + empresa.queryEndDate;

        string pagamentos = GerarAssinaturaRS256(dadosPrenchidos);

        ListaFacturaRequestDto listaFatura = new()
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),  //Genero Automaticamete Garante que nunca vai repetir
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            taxRegistrationNumber = empresa.NIF,
            queryStartDate = empresa.queryStartDate,
            queryEndDate = empresa.queryEndDate
        };
        return listaFatura;
    }

    /// <summary>
    /// Series-list query: tipo and ano are sent as documentType and seriesYear. The signed payload
    /// is built by FeValidation.CriarJsonPayloadListarSerie from empresa.
    /// </summary>
    public ListaSerieRequestDto CriarRequisicaoListaSerie(Empresa empresa, string tipo, string ano)
    {
        string jwsSoftwareSignature = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = jwsSoftwareSignature
        };

        // JwsSerie trims the payload and signs it with the key returned by FE.TesteFe.FEChave().
        string Assinatura = JwsSerie(FeValidation.CriarJsonPayloadListarSerie(empresa));

        ListaSerieRequestDto listaSerie = new()
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),  //Genero Automaticamete Garante que nunca vai repetir
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"), //Genero Automaticamete 
            softwareInfo = soft,
            jwsSignature = Assinatura,
            taxRegistrationNumber = empresa.NIF,
            documentType = tipo,
            seriesYear = ano
        };
        return listaSerie;
    }

    /// <summary>
    /// Single-invoice query by number. cod goes both into the signed payload from
    /// FeValidation.CriarJsonPayloadConsulta and into invoiceNo.
    /// </summary>
    public ConsultaFacturaRequestDtoCOnsulta CriarRequisicaoConsultaFactura(Empresa empresa, string cod)
    {

        string jwsSoftwareSignature = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = jwsSoftwareSignature
        };


        string dadosPrenchidos = empresa.NIF + empresa.queryStartDate + empresa.queryEndDate;

        string pagamentos = GerarAssinaturaRS256(dadosPrenchidos);

        // The signed payload is trimmed before signing, so surrounding whitespace from the payload
        // builder does not reach the token.
        string Assinatura = JwsSerie(FeValidation.CriarJsonPayloadConsulta(empresa, cod));

        ConsultaFacturaRequestDtoCOnsulta ConsultaFatura = new()
        {
            schemaVersion = "2.0",
            submissionUUID = Guid.NewGuid().ToString(),  //Genero Automaticamete Garante que nunca vai repetir
            taxRegistrationNumber = empresa.NIF,
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"),
            softwareInfo = soft,
            jwsSignature = Assinatura,
            invoiceNo = cod,
        };
        return ConsultaFatura;
    }

    /// <summary>
    /// Series request for the current UTC year. When omitted, TipoSerie defaults to N and
    /// Estabelecimento to SEDE, and both also go into the signed payload.
    /// </summary>
    public ObterSerieRequestDto CriarRequisicaoObterSerie(Empresa empresa, string Tipo, string TipoSerie = "N", string Estabelecimento = "SEDE")
    {
        // Cria um ID único para a requisição (obrigatório no padrão AGT para rastreabilidade)
        string submissionUUID = Guid.NewGuid().ToString();

        // Gera a assinatura digital dos dados de software (exigida pelo AGT)
        string jwsSoftwareSignature = GerarJwsSoftwareInfo(FeValidation.softwareInfoIncriptarDados(empresa));

        // Monta o objeto com os dados de software preenchidos
        SoftwareInfoDto soft = new()
        {
            softwareInfoDetail = new SoftwareInfoDetailDto
            {
                productId = empresa.SoftwareID,
                productVersion = empresa.Versao,
                softwareValidationNumber = empresa.NumeroValidacao
            },
            jwsSoftwareSignature = jwsSoftwareSignature
        };

        string dadosPrenchidos = empresa.NIF + empresa.queryStartDate + empresa.queryEndDate;
        string Assinatura = GerarAssinaturaRS256(dadosPrenchidos);
        // year is the current UTC year as four digits. It is passed into the signed payload
        // together with the type, establishment and series kind.
        string year = DateTime.UtcNow.ToString("yyyy");
        // Cria o payload JSON que será assinado para autenticar a requisição
        string payloadJson = FeValidation.CriarJsonPayload(empresa, year, Tipo, Estabelecimento, TipoSerie);
        // The payload JWS goes into jwsSignature; the software signature travels separately in
        // softwareInfo.
        string JwsSignature = JwsSerie(payloadJson);

        // Monta o objeto final com os dados de cabeçalho, autenticação e filtros do pedido
        ObterSerieRequestDto listaFatura = new()
        {
            schemaVersion = "2.0", // Versão do padrão AGT
            submissionUUID = submissionUUID, // ID único da requisição
            taxRegistrationNumber = empresa.NIF, // NIF da empresa
            submissionTimeStamp = DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ss"), // Data/hora da requisição
            softwareInfo = soft, // Informações e assinatura do software

            seriesYear = DateTime.UtcNow.ToString("yyyy"), // Filtro: Ano da série
            documentType = Tipo, // Filtro: Tipo de documento (ex: FT, RC, etc.)
            establishmentNumber = Estabelecimento, // Filtro: Número do estabelecimento
            jwsSignature = JwsSignature, // Assinatura JWS do payload
            seriesContingencyIndicator = TipoSerie // Filtro: "N" (normal) ou "C" (contingência)
        };

        return listaFatura;
    }



    /// <summary>
    /// Rounds up to cents through truncation: 1.231 gives truncado 1.23, and because 1.231 &gt;
    /// 1.23 the result is 1.24; an exact 1.23 stays 1.23. Truncation goes toward zero, so for
    /// negatives the comparison fails and −1.231 returns −1.23. The string uses "." as the decimal
    /// point.
    /// </summary>
    public string ArredondarSempreParaCima(decimal valor)
    {
        CultureInfo invariant = CultureInfo.InvariantCulture;
        // Trunca até 2 casas
        decimal truncado = Math.Truncate(valor * 100m) / 100m;

        // Se havia mais dígitos após o 2º casa → subir 0.01
        if (valor > truncado)
            truncado += 0.01m;

        return truncado.ToString("F2", invariant);
    }

    /// <summary>
    /// Same rule as ArredondarSempreParaCima but returns the decimal, so the rounded tax can be
    /// added to other amounts.
    /// </summary>
    public decimal ArredondarSempreParaCimaValor(decimal valor)
    {
        decimal truncado = Math.Truncate(valor * 100m) / 100m;

        if (valor > truncado)
            truncado += 0.01m;

        return truncado;
    }

    // --------------- AUXILIARES ---------------
    private string GerarJwsSoftwareInfo(string dados)
    {
        // Leading and trailing whitespace is removed before the text goes to DAL_criptografia; the
        // object overload below passes its argument through unchanged.
        return _Criptografia.GerarJwsSoftwareInfo(dados.Trim());
    }

    private string GerarJwsSoftwareInfo(object dados)
    {
        return _Criptografia.GerarJwsSoftwareInfo(dados);
    }

    private string JwsSerie(string dados)
    {
        // Trims the payload and signs it as an RS256 JWS with the key from FE.TesteFe.FEChave(),
        // read again on each call.
        return GerarJwsTelvivik(dados.Trim(), FE.TesteFe.FEChave());
    }

    /// <summary>
    /// Builds a compact JWS: the base64url header, a dot, the base64url payload, a dot, and the
    /// base64url RSA-SHA256 signature over the first two parts. The payload string is signed byte
    /// for byte as given, so callers must pass exactly the JSON that should be verified.
    /// </summary>
    public string GerarJwsTelvivik(string payloadJson, string chavePrivadaPem)
    {
        try
        {
            // With a null or empty key the method returns a fixed string literal instead of a
            // token, and raises no exception.
            if (string.IsNullOrEmpty(chavePrivadaPem)) return "88596855654547348686";
            // 1. Header
            var header = new Dictionary<string, string>
    {
        { "alg", "RS256" },
        { "typ", "JWT" }
    };

            // Serialised without whitespace, giving header JSON that holds alg RS256 and typ JWT.
            string headerJson = JsonConvert.SerializeObject(header, Formatting.None);

            // 2. Base64Url encode do header e payload
            string encodedHeader = Base64UrlEncode(Encoding.UTF8.GetBytes(headerJson));
            string encodedPayload = Base64UrlEncode(Encoding.UTF8.GetBytes(payloadJson));
            // The signing input is the text header.payload, exactly as it appears at the start of
            // the finished token.
            string signingInput = encodedHeader + "." + encodedPayload;

            byte[] inputBytes = Encoding.UTF8.GetBytes(signingInput);

            // 3. Carregar chave privada
            AsymmetricKeyParameter privateKey;
            // PemReader parses the PEM text. Only a result that is an AsymmetricKeyParameter is
            // accepted; any other object, including a key pair or a null from text with no PEM
            // block, leads to the invalid-format exception.
            using (var stringReader = new StringReader(chavePrivadaPem))
            {
                var pemReader = new PemReader(stringReader);
                object keyObject = pemReader.ReadObject();

                if (keyObject is AsymmetricKeyParameter asymKey)
                    privateKey = asymKey;
                else if (keyObject is RsaPrivateCrtKeyParameters rsaCrtKey)
                    privateKey = rsaCrtKey;
                else
                    throw new Exception("Formato de chave privada inválido.");
            }


            // 4. Assinar com RS256
            var signer = SignerUtilities.GetSigner("SHA256withRSA");
            // true selects signing mode. SHA256withRSA is PKCS#1 v1.5 with SHA-256, which matches
            // the RS256 header.
            signer.Init(true, privateKey);
            signer.BlockUpdate(inputBytes, 0, inputBytes.Length);
            byte[] signatureBytes = signer.GenerateSignature();

            // 5. Encode da assinatura
            string encodedSignature = Base64UrlEncode(signatureBytes);

            // 6. Resultado final
            return encodedHeader + "." + encodedPayload + "." + encodedSignature;
        }
        catch (Exception ex)
        {
            // Every failure, including the invalid-key case, is rethrown as a plain Exception
            // whose message starts with "Erro ao gerar JWS: " followed by the original message.
            // The original exception is not attached as the inner exception.
            throw new Exception("Erro ao gerar JWS: " + ex.Message);
        }
    }

    private string GerarAssinaturaRS256(string dados)
    {
        // String payloads are trimmed and signed through GerarJwsTelvivik, so the empty-key
        // behaviour described there applies.
        return GerarJwsTelvivik(dados.Trim(), FE.TesteFe.FEChave());
    }

    private string GerarAssinaturaRS256(object payload)
    {
        // Object payloads go to GerarJws, which serialises them compactly itself before signing.
        return GerarJws(payload, FE.TesteFe.FEChave());
    }

    /// <summary>
    /// Works like GerarJwsTelvivik, but serialises the object compactly first. The exact JSON
    /// Newtonsoft produces, including property order, is what gets signed.
    /// </summary>
    public string GerarJws(object payloadObject, string chavePrivadaPem)
    {
        // There is no empty-key shortcut here: a null key makes StringReader throw, and the catch
        // below rethrows that with the same prefix.
        try
        {
            // 1. Cabeçalho padrão JWT + RS256
            var headerObj = new
            {
                alg = "RS256",
                typ = "JWT"
            };
            // The anonymous header serialises as alg then typ, without whitespace.
            string headerJson = JsonConvert.SerializeObject(headerObj, Formatting.None);

            // 2. Converter o objeto Payload para JSON COMPACTO (Sem espaços!)
            // Formatting.None é obrigatório para não gerar \r\n ou espaços
            string payloadJson = JsonConvert.SerializeObject(payloadObject, Formatting.None);

            // 3. Codificar em Base64Url
            string encodedHeader = Base64UrlEncode(Encoding.UTF8.GetBytes(headerJson));
            string encodedPayload = Base64UrlEncode(Encoding.UTF8.GetBytes(payloadJson));

            // String que se vai assinar: "Header.Payload"
            string partesParaAssinar = encodedHeader + "." + encodedPayload;
            byte[] dadosBytes = Encoding.UTF8.GetBytes(partesParaAssinar);

            // 4. Carregar Chave Privada
            AsymmetricKeyParameter privateKey;
            using (var stringReader = new StringReader(chavePrivadaPem))
            {
                var pemReader = new PemReader(stringReader);
                object keyObject = pemReader.ReadObject();

                // Same key acceptance rule as GerarJwsTelvivik: only an AsymmetricKeyParameter
                // from the PEM text is used.
                if (keyObject is AsymmetricKeyParameter asymKey)
                    privateKey = asymKey;
                else if (keyObject is RsaPrivateCrtKeyParameters rsaCrtKey)
                    privateKey = rsaCrtKey;
                else
                    throw new Exception("Formato de chave privada inválido.");
            }

            // 5. Assinar (SHA256withRSA)
            var signer = SignerUtilities.GetSigner("SHA256withRSA");
            signer.Init(true, privateKey);
            signer.BlockUpdate(dadosBytes, 0, dadosBytes.Length);
            byte[] assinaturaBytes = signer.GenerateSignature();

            // 6. Codificar assinatura e juntar tudo
            string encodedSignature = Base64UrlEncode(assinaturaBytes);

            return encodedHeader + "." + encodedPayload + "." + encodedSignature;
        }
        catch (Exception ex)
        {
            throw new Exception("Erro ao gerar JWS: " + ex.Message);
        }
    }
    /// <summary>
    /// Converts standard Base64 to the URL-safe alphabet without padding: the bytes FB FF encode as
    /// "+/8=", which becomes "-_8".
    /// </summary>
    private string Base64UrlEncode(byte[] input)
    {
        string output = Convert.ToBase64String(input);
        return output.Replace("+", "-")
                     .Replace("/", "_")
                     .Replace("=", "");
    }

    /// <summary>
    /// Null or empty descriptions become "", and longer ones keep only their first 200 characters;
    /// a 250-character text is cut to characters 0 to 199.
    /// </summary>
    private string LimitarDescricao(string descricao)
    {
        if (string.IsNullOrEmpty(descricao)) return "";
        return descricao.Length > 200 ? descricao.Substring(0, 200) : descricao;
    }
}
