/*
 * These checks cover rules shared across the generated classes rather than single jobs. They
 * verify that every XmlRoot class serializes when left empty, and that Specified flags and
 * ItemElementName decide which elements are written. They also check that date-only fields drop
 * the time, that an Item of an unmapped type makes serialization throw, and that every answer with
 * an Item can carry ListaMensagemRetorno. All of them go through the Write, Read and Answer
 * helpers.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using Xunit;
using static nfse_zenterix.Tests.Xml;

namespace nfse_zenterix.Tests
{
    /// <summary>The serialization rules that the comments in src/ describe, and the answers' message lists.</summary>
    public class RuleTests
    {
        [Fact]
        public void EveryRootClassSerializes()
        {
            // Roots are found by their XmlRoot attribute; the count of 26 fails when a root class
            // is added or removed.
            var roots = typeof(cabecalho).Assembly.GetTypes().Where(t => t.GetCustomAttribute<XmlRootAttribute>() != null).ToList();
            Assert.Equal(26, roots.Count);
            // Activator needs a public parameterless constructor on each root, and an all-default
            // instance must still serialize.
            foreach (var type in roots)
                Assert.NotNull(Write(Activator.CreateInstance(type)).Root);
        }

        [Fact]
        public void SpecifiedFlagsDecideWhetherOptionalValuesAreWritten()
        {
            // ValorCredito and BaseCalculo are set but their Specified flags are not, so they are
            // left out, while ValorLiquidoNfse is written with no flag set.
            var inf = new tcInfNfse { Numero = "1", ValorCredito = 5m, ValoresNfse = new tcValoresNfse { BaseCalculo = 100m, ValorLiquidoNfse = 90m } };
            var written = Write(new tcCompNfse { Nfse = new tcNfse { InfNfse = inf } }).Descendants(N("InfNfse")).Single();
            Assert.Null(written.Element(N("ValorCredito")));
            Assert.Equal(new[] { "ValorLiquidoNfse" }, written.Element(N("ValoresNfse")).Elements().Select(e => e.Name.LocalName));

            // Setting the flag alone is enough: ValorCredito 5 is then written, and reading sets
            // the flag back to true.
            inf.ValorCreditoSpecified = true;
            var read = Read<tcCompNfse>(Write(new tcCompNfse { Nfse = new tcNfse { InfNfse = inf } }).ToString()).Nfse.InfNfse;
            Assert.True(read.ValorCreditoSpecified);
            Assert.Equal(5m, read.ValorCredito);
            // BaseCalculo was never written, so its flag stays false after reading.
            Assert.False(read.ValoresNfse.BaseCalculoSpecified);
        }

        [Fact]
        public void CpfCnpjElementFollowsItemElementName()
        {
            var doc = Write(new ConsultarNfseServicoTomadoEnvio { Consulente = new tcIdentificacaoConsulente { CpfCnpj = new tcCpfCnpj { Item = "12345678909", ItemElementName = ItemChoiceType.Cpf } } });
            // ItemElementName Cpf puts the Item string under a Cpf element, and that element is
            // the only child of CpfCnpj.
            Assert.Equal(N("Cpf"), doc.Root.Element(N("Consulente")).Element(N("CpfCnpj")).Elements().Single().Name);

            // Reading works the other way: ItemElementName is set from the element name found,
            // Cnpj here, and Item from its text.
            var read = Answer<ConsultarLoteRpsEnvio>("<Prestador><CpfCnpj><Cnpj>12345678000199</Cnpj></CpfCnpj></Prestador>").Prestador.CpfCnpj;
            Assert.Equal((ItemChoiceType.Cnpj, "12345678000199"), (read.ItemElementName, read.Item));
        }

        [Fact]
        public void DateOnlyFieldsDropTheTimeOfDay()
        {
            var rps = Rps("1");
            // A time of day is set here, but only the date is written, and reading back gives
            // midnight of that day.
            rps.InfDeclaracaoPrestacaoServico.Competencia = new DateTime(2026, 3, 15, 14, 30, 0);
            var doc = Write(new GerarNfseEnvio { Rps = rps });
            Assert.Equal("2026-03-15", doc.Descendants(N("Competencia")).Single().Value);
            Assert.Equal(new DateTime(2026, 3, 15), Read<GerarNfseEnvio>(doc.ToString()).Rps.InfDeclaracaoPrestacaoServico.Competencia);
        }

        [Fact]
        public void ItemOfATypeNoChoiceNamesFailsToSerialize()
        {
            // GerarNfseResposta's Item accepts only the types its choices map, and tcCompNfse is
            // not one of them, so Serialize throws InvalidOperationException instead of writing.
            Assert.Throws<InvalidOperationException>(() => Write(new GerarNfseResposta { Item = new tcCompNfse() }));
        }

        [Fact]
        public void AnswersWriteErrorListsAsMensagemRetorno()
        {
            var lista = new ListaMensagemRetorno { MensagemRetorno = new[] { new tcMensagemRetorno { Codigo = "E1", Mensagem = "Erro" } } };
            // Answers are selected by a name ending in Resposta plus a public Item field, and
            // there must be exactly 10 of them.
            var answers = typeof(cabecalho).Assembly.GetTypes().Where(t => t.Name.EndsWith("Resposta") && t.GetField("Item") != null)
                .Select(t => Activator.CreateInstance(t)).ToList();
            Assert.Equal(10, answers.Count);
            foreach (var answer in answers)
            {
                // EnviarLoteRpsResposta's Item is an array paired with ItemElementName, so it gets
                // a one-entry array of each; the others take the list directly through reflection.
                if (answer is EnviarLoteRpsResposta lote)
                    (lote.Item, lote.ItemElementName) = (new object[] { lista }, new[] { ItemChoiceType2.ListaMensagemRetorno });
                else
                    answer.GetType().GetField("Item").SetValue(answer, lista);
                // Every answer must write the list as a ListaMensagemRetorno child of the root,
                // holding MensagemRetorno with its Codigo.
                var codigo = Write(answer).Root.Element(N("ListaMensagemRetorno")).Element(N("MensagemRetorno")).Element(N("Codigo"));
                Assert.Equal("E1", codigo.Value);
            }
        }

        [Fact]
        public void GerarNfseErrorAnswerGivesEveryMessage()
        {
            var answer = Answer<GerarNfseResposta>("<ListaMensagemRetorno>" +
                "<MensagemRetorno><Codigo>E10</Codigo><Mensagem>RPS ja informado</Mensagem><Correcao>Use outro numero</Correcao></MensagemRetorno>" +
                "<MensagemRetorno><Codigo>E20</Codigo><Mensagem>CNPJ invalido</Mensagem><Correcao>Confira o CNPJ</Correcao></MensagemRetorno></ListaMensagemRetorno>");
            // Each message keeps Codigo, Mensagem and Correcao, in document order.
            var mensagens = Assert.IsType<ListaMensagemRetorno>(answer.Item).MensagemRetorno;
            Assert.Equal(new[] { ("E10", "RPS ja informado", "Use outro numero"), ("E20", "CNPJ invalido", "Confira o CNPJ") },
                mensagens.Select(m => (m.Codigo, m.Mensagem, m.Correcao)));
        }

        [Fact]
        public void SincronoBatchErrorsKeepTheirRps()
        {
            var answer = Answer<EnviarLoteRpsSincronoResposta>("<ListaMensagemRetornoLote>" +
                "<MensagemRetorno><IdentificacaoRps><Numero>10</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps><Codigo>E1</Codigo><Mensagem>Erro 1</Mensagem></MensagemRetorno>" +
                "<MensagemRetorno><IdentificacaoRps><Numero>11</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps><Codigo>E2</Codigo><Mensagem>Erro 2</Mensagem></MensagemRetorno>" +
                "</ListaMensagemRetornoLote>");
            var mensagens = Assert.IsType<ListaMensagemRetornoLote>(answer.Item).MensagemRetorno;
            // Each batch message keeps its own RPS number next to its code, in document order.
            Assert.Equal(new[] { ("10", "E1"), ("11", "E2") }, mensagens.Select(m => (m.IdentificacaoRps.Numero, m.Codigo)));
        }

        [Fact]
        public void EnviarLoteRpsRespostaErrorIsOneEntry_AndTheThreeWriteInOrder()
        {
            var error = Answer<EnviarLoteRpsResposta>("<ListaMensagemRetorno><MensagemRetorno><Codigo>E1</Codigo></MensagemRetorno></ListaMensagemRetorno>");
            // An error answer has one entry in each parallel array, named ListaMensagemRetorno.
            Assert.Equal(ItemChoiceType2.ListaMensagemRetorno, Assert.Single(error.ItemElementName));
            Assert.Equal("E1", Assert.Single(Assert.IsType<ListaMensagemRetorno>(Assert.Single(error.Item)).MensagemRetorno).Codigo);

            var doc = Write(new EnviarLoteRpsResposta
            {
                Item = new object[] { "5", new DateTime(2026, 12, 13, 10, 30, 0), "PROT-77" },
                ItemElementName = new[] { ItemChoiceType2.NumeroLote, ItemChoiceType2.DataRecebimento, ItemChoiceType2.Protocolo },
            });
            // The values are written in array order, each under the element its ItemElementName
            // entry names, and the DateTime is written with seconds and no offset.
            Assert.Equal(new[] { ("NumeroLote", "5"), ("DataRecebimento", "2026-12-13T10:30:00"), ("Protocolo", "PROT-77") },
                doc.Root.Elements().Select(e => (e.Name.LocalName, e.Value)));
        }
    }
}
