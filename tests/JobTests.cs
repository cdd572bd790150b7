/*
 * Each test runs in two halves. First it builds a request object, serializes it with Xml.Write,
 * and inspects the element tree through LINQ to XML. Then it wraps a hand-written answer body with
 * Xml.Answer and checks the deserialized object graph. The helpers Rps, Prestador, Cnpj and
 * CompNfse supply fixed sample values, so assertions such as the Discriminacao text or the rps
 * prefix of an Id depend on them. The last tests check that a read signature is written back
 * unchanged, and that the message lists and DSAKeyValue serialize as roots on their own.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Xunit;
using static nfse_zenterix.Tests.Xml;

namespace nfse_zenterix.Tests
{
    /// <summary>One test a job of ../shared/JOBS.md: the request written, the service's answer read.</summary>
    public class JobTests
    {
        [Fact]
        public void EnviarLoteRps()
        {
            // SignedInfo is built as an XmlDocument element because Signature.Any takes raw
            // XmlElements; the test only checks that it ends up under Signature in the signature
            // namespace.
            var signedInfo = new System.Xml.XmlDocument();
            signedInfo.LoadXml($"<SignedInfo xmlns=\"{Dsig}\"><Reference URI=\"#lote1\"/></SignedInfo>");
            var doc = Write(new EnviarLoteRpsEnvio
            {
                LoteRps = new tcLoteRps { Id = "lote1", versao = "2.01", NumeroLote = "1", CpfCnpj = Cnpj("12345678000199"), QuantidadeRps = 1, ListaRps = new[] { Rps("10") } },
                Signature = new SignatureType { Any = new[] { signedInfo.DocumentElement } },
            });
            // Distinct keeps first-seen order, so this asserts two things: the root uses the
            // schema namespace, and the signature namespace is the only other one anywhere in the
            // document.
            Assert.Equal(new[] { Ns, Dsig }, doc.Descendants().Select(e => e.Name.NamespaceName).Distinct());
            var rps = doc.Root.Element(N("LoteRps")).Element(N("ListaRps")).Element(N("Rps"));
            // Rps("10") sets the Id to rps plus the number, so rps10 shows the Id attribute was
            // written on InfDeclaracaoPrestacaoServico.
            Assert.Equal("rps10", rps.Element(N("InfDeclaracaoPrestacaoServico")).Attribute("Id").Value);
            Assert.NotNull(doc.Root.Element(XName.Get("Signature", Dsig)).Element(XName.Get("SignedInfo", Dsig)));

            // The three children come back as parallel arrays in document order: Item holds each
            // value and ItemElementName the element it came from.
            var answer = Answer<EnviarLoteRpsResposta>("<NumeroLote>5</NumeroLote><DataRecebimento>2026-12-13T10:30:00</DataRecebimento><Protocolo>PROT-77</Protocolo>");
            Assert.Equal(new[] { ItemChoiceType2.NumeroLote, ItemChoiceType2.DataRecebimento, ItemChoiceType2.Protocolo }, answer.ItemElementName);
            // DataRecebimento is read into a DateTime while NumeroLote and Protocolo stay strings;
            // boxed values compare by Equals, so the object array comparison works.
            Assert.Equal(new object[] { "5", new DateTime(2026, 12, 13, 10, 30, 0), "PROT-77" }, answer.Item);
        }

        [Fact]
        public void EnviarLoteRpsSincrono()
        {
            // Two RPS are sent, but only the presence of the first Rps element is asserted.
            var doc = Write(new EnviarLoteRpsSincronoEnvio { LoteRps = new tcLoteRps { NumeroLote = "2", QuantidadeRps = 2, ListaRps = new[] { Rps("11"), Rps("13") } } });
            Assert.NotNull(doc.Root.Element(N("LoteRps")).Element(N("ListaRps")).Element(N("Rps")));

            // The alert list sits inside ListaNfse after the CompNfse entries, so it is read onto
            // the list object, not onto the answer root.
            var answer = Answer<EnviarLoteRpsSincronoResposta>("<NumeroLote>2</NumeroLote><Protocolo>P2</Protocolo><ListaNfse>" + CompNfse("900") + CompNfse("902") +
                "<ListaMensagemAlertaRetorno><MensagemRetorno><Codigo>A1</Codigo><Mensagem>Aviso</Mensagem></MensagemRetorno></ListaMensagemAlertaRetorno></ListaNfse>");
            var lista = Assert.IsType<EnviarLoteRpsSincronoRespostaListaNfse>(answer.Item);
            Assert.Equal(new[] { "900", "902" }, lista.CompNfse.Select(c => c.Nfse.InfNfse.Numero));
            Assert.Equal("A1", Assert.Single(lista.ListaMensagemAlertaRetorno).Codigo);
            Assert.Equal("P2", answer.Protocolo);
            // The answer has no DataRecebimento element, so its Specified flag stays false, which
            // is how an absent optional value is told apart from a present one.
            Assert.False(answer.DataRecebimentoSpecified);
        }

        [Fact]
        public void GerarNfse()
        {
            // The request carries the Discriminacao text from the Rps helper, and CompNfse writes
            // the same text into the answer, so both halves check one value.
            var doc = Write(new GerarNfseEnvio { Rps = Rps("12") });
            var inf = doc.Root.Element(N("Rps")).Element(N("InfDeclaracaoPrestacaoServico"));
            Assert.Equal("Consultoria", inf.Element(N("Servico")).Element(N("Discriminacao")).Value);

            var answer = Answer<GerarNfseResposta>("<ListaNfse>" + CompNfse("901") + "</ListaNfse>");
            // In this answer the list holds a single CompNfse rather than an array, unlike the
            // batch and query answers.
            var nfse = Assert.IsType<GerarNfseRespostaListaNfse>(answer.Item).CompNfse.Nfse.InfNfse;
            Assert.Equal("901", nfse.Numero);
            Assert.Equal("Consultoria", nfse.DeclaracaoPrestacaoServico.InfDeclaracaoPrestacaoServico.Servico.Discriminacao);
        }

        [Fact]
        public void CancelarNfse()
        {
            // Only the identification is filled; the assertion below walks Pedido,
            // InfPedidoCancelamento and IdentificacaoNfse to show each wrapper is written in that
            // nesting.
            var doc = Write(new CancelarNfseEnvio
            {
                Pedido = new tcPedidoCancelamento { InfPedidoCancelamento = new tcInfPedidoCancelamento { Id = "c1", IdentificacaoNfse = new tcIdentificacaoNfse { Numero = "901", CodigoMunicipio = 2927408 } } },
            });
            Assert.Equal("901", doc.Root.Element(N("Pedido")).Element(N("InfPedidoCancelamento")).Element(N("IdentificacaoNfse")).Element(N("Numero")).Value);

            // The confirmation echoes the cancellation request inside it, so the NFS-e number is
            // read back from the answer's own copy of Pedido.
            var answer = Answer<CancelarNfseResposta>("<RetCancelamento><NfseCancelamento versao=\"2.01\"><Confirmacao Id=\"conf1\"><Pedido><InfPedidoCancelamento Id=\"c1\">" +
                "<IdentificacaoNfse><Numero>901</Numero><CodigoMunicipio>2927408</CodigoMunicipio></IdentificacaoNfse></InfPedidoCancelamento></Pedido>" +
                "<DataHora>2026-12-13T11:00:00</DataHora></Confirmacao></NfseCancelamento></RetCancelamento>");
            var confirmacao = Assert.IsType<tcRetCancelamento>(answer.Item).NfseCancelamento.Confirmacao;
            Assert.Equal("901", confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero);
            // DateTime equality ignores Kind, so the value read from text without an offset
            // compares equal to a plainly constructed one.
            Assert.Equal(new DateTime(2026, 12, 13, 11, 0, 0), confirmacao.DataHora);
        }

        [Fact]
        public void SubstituirNfse()
        {
            var doc = Write(new SubstituirNfseEnvio
            {
                SubstituicaoNfse = new SubstituirNfseEnvioSubstituicaoNfse
                {
                    Id = "s1",
                    Pedido = new tcPedidoCancelamento { InfPedidoCancelamento = new tcInfPedidoCancelamento { IdentificacaoNfse = new tcIdentificacaoNfse { Numero = "901" } } },
                    Rps = Rps("13"),
                },
            });
            var substituicao = doc.Root.Element(N("SubstituicaoNfse"));
            // Comparing the whole sequence of child names checks that Pedido comes before Rps, and
            // that Id is not written as a child element.
            Assert.Equal(new[] { N("Pedido"), N("Rps") }, substituicao.Elements().Select(e => e.Name));
            Assert.NotNull(substituicao.Element(N("Rps")).Element(N("InfDeclaracaoPrestacaoServico")));

            // The replaced and the replacing NFS-e each sit in their own wrapper around a
            // CompNfse, and their numbers tell the two apart.
            var answer = Answer<SubstituirNfseResposta>("<RetSubstituicao><NfseSubstituida>" + CompNfse("901") + "</NfseSubstituida><NfseSubstituidora>" + CompNfse("902") + "</NfseSubstituidora></RetSubstituicao>");
            var ret = Assert.IsType<SubstituirNfseRespostaRetSubstituicao>(answer.Item);
            Assert.Equal("901", ret.NfseSubstituida.CompNfse.Nfse.InfNfse.Numero);
            Assert.Equal("902", ret.NfseSubstituidora.CompNfse.Nfse.InfNfse.Numero);
        }

        [Fact]
        public void ConsultarLoteRps()
        {
            var doc = Write(new ConsultarLoteRpsEnvio { Prestador = Prestador(), Protocolo = "PROT-77" });
            Assert.Equal("PROT-77", doc.Root.Element(N("Protocolo")).Value);
            // The Cnpj element appears because the Cnpj helper sets ItemElementName to Cnpj, and
            // its text is the fixed value Prestador() always uses.
            Assert.Equal("12345678000199", doc.Root.Element(N("Prestador")).Element(N("CpfCnpj")).Element(N("Cnpj")).Value);

            var answer = Answer<ConsultarLoteRpsResposta>("<Situacao>4</Situacao><ListaNfse>" + CompNfse("901") + CompNfse("902") + "</ListaNfse>");
            // Situacao is read as a number, while NFS-e numbers stay strings.
            Assert.Equal(4, answer.Situacao);
            Assert.Equal(new[] { "901", "902" }, Assert.IsType<ConsultarLoteRpsRespostaListaNfse>(answer.Item).CompNfse.Select(c => c.Nfse.InfNfse.Numero));
        }

        [Fact]
        public void ConsultarNfseRps()
        {
            var doc = Write(new ConsultarNfseRpsEnvio { IdentificacaoRps = new tcIdentificacaoRps { Numero = "10", Serie = "A", Tipo = 1 }, Prestador = Prestador() });
            // Elements() yields Numero, Serie and Tipo in document order, and the integer Tipo is
            // written as its decimal text.
            Assert.Equal(new[] { "10", "A", "1" }, doc.Root.Element(N("IdentificacaoRps")).Elements().Select(e => e.Value));

            // This answer has no list wrapper: CompNfse is a direct child of the root, and Item
            // holds the tcCompNfse itself.
            var answer = Answer<ConsultarNfseRpsResposta>(CompNfse("901"));
            Assert.Equal("901", Assert.IsType<tcCompNfse>(answer.Item).Nfse.InfNfse.Numero);
        }

        [Fact]
        public void ConsultarNfseServicoPrestado()
        {
            var doc = Write(new ConsultarNfseServicoPrestadoEnvio
            {
                Prestador = Prestador(),
                Item = new ConsultarNfseServicoPrestadoEnvioPeriodoEmissao { DataInicial = new DateTime(2026, 12, 1), DataFinal = new DateTime(2026, 12, 31) },
                Pagina = "1",
            });
            // The element name of the choice Item follows the class assigned to it, so the
            // PeriodoEmissao period class yields PeriodoEmissao between Prestador and Pagina.
            Assert.Equal(new[] { "Prestador", "PeriodoEmissao", "Pagina" }, doc.Root.Elements().Select(e => e.Name.LocalName));
            // DataFinal is written date-only, as year-month-day with no time part.
            Assert.Equal("2026-12-31", doc.Root.Element(N("PeriodoEmissao")).Element(N("DataFinal")).Value);

            // ProximaPagina follows the NFS-e entries inside ListaNfse and is kept as a string.
            var answer = Answer<ConsultarNfseServicoPrestadoResposta>("<ListaNfse>" + CompNfse("901") + "<ProximaPagina>2</ProximaPagina></ListaNfse>");
            var lista = Assert.IsType<ConsultarNfseServicoPrestadoRespostaListaNfse>(answer.Item);
            Assert.Equal("901", Assert.Single(lista.CompNfse).Nfse.InfNfse.Numero);
            Assert.Equal("2", lista.ProximaPagina);
        }

        [Fact]
        public void ConsultarNfseServicoTomado()
        {
            var doc = Write(new ConsultarNfseServicoTomadoEnvio
            {
                Consulente = new tcIdentificacaoConsulente { CpfCnpj = Cnpj("98765432000155") },
                Item = new ConsultarNfseServicoTomadoEnvioPeriodoCompetencia { DataInicial = new DateTime(2026, 11, 1), DataFinal = new DateTime(2026, 11, 30) },
            });
            // With a PeriodoCompetencia object, the same Item slot gives a differently named
            // element, and with nothing else set only these two children are written.
            Assert.Equal(new[] { "Consulente", "PeriodoCompetencia" }, doc.Root.Elements().Select(e => e.Name.LocalName));

            var answer = Answer<ConsultarNfseServicoTomadoResposta>("<ListaNfse>" + CompNfse("903") + "</ListaNfse>");
            Assert.Equal("903", Assert.Single(Assert.IsType<ConsultarNfseServicoTomadoRespostaListaNfse>(answer.Item).CompNfse).Nfse.InfNfse.Numero);
        }

        [Fact]
        public void ConsultarNfseFaixa()
        {
            var doc = Write(new ConsultarNfseFaixaEnvio { Prestador = Prestador(), Faixa = new ConsultarNfseFaixaEnvioFaixa { NumeroNfseInicial = "9", NumeroNfseFinal = "10" }, Pagina = "1" });
            // The range bounds are strings written as given, initial before final.
            Assert.Equal(new[] { "9", "10" }, doc.Root.Element(N("Faixa")).Elements().Select(e => e.Value));

            // In this answer the paging element is Pagina rather than ProximaPagina, and it also
            // sits inside ListaNfse after the entries.
            var answer = Answer<ConsultarNfseFaixaResposta>("<ListaNfse>" + CompNfse("9") + CompNfse("10") + "<Pagina>2</Pagina></ListaNfse>");
            var lista = Assert.IsType<ConsultarNfseFaixaRespostaListaNfse>(answer.Item);
            Assert.Equal(2, lista.CompNfse.Length);
            Assert.Equal("2", lista.Pagina);
        }

        [Fact]
        public void Cabecalho()
        {
            // versao maps to an attribute of the root, while versaoDados is a child element in the
            // schema namespace.
            var doc = Write(new cabecalho { versao = "2.01", versaoDados = "2.02" });
            Assert.Equal("2.01", doc.Root.Attribute("versao").Value);
            Assert.Equal("2.02", doc.Root.Element(N("versaoDados")).Value);

            // The namespace must be declared on the root for reading; the tuple compares both
            // values in one assertion.
            var read = Read<cabecalho>($"<cabecalho versao=\"2.01\" xmlns=\"{Ns}\"><versaoDados>2.02</versaoDados></cabecalho>");
            Assert.Equal(("2.01", "2.02"), (read.versao, read.versaoDados));
        }

        [Fact]
        public void CompNfseKeepsItsSignatureWhole()
        {
            // The signature declares its own default namespace and carries its Id on the Signature
            // element itself.
            var signature = $"<Signature Id=\"sig1\" xmlns=\"{Dsig}\"><SignedInfo><Reference URI=\"#nfse901\"><DigestValue>q1w2</DigestValue></Reference></SignedInfo>" +
                "<SignatureValue>e3r4</SignatureValue><KeyInfo><X509Data><X509Certificate>t5y6</X509Certificate></X509Data></KeyInfo></Signature>";
            var read = Read<tcCompNfse>($"<CompNfse xmlns=\"{Ns}\"><Nfse versao=\"2.01\"><InfNfse Id=\"nfse901\"><Numero>901</Numero></InfNfse>{signature}</Nfse></CompNfse>");
            Assert.Equal("sig1", read.Nfse.Signature.Id);

            // Writing the read object back and comparing unformatted strings checks that every
            // element, attribute and text of the signature comes out exactly as it went in, which
            // a digital signature needs in order to stay verifiable.
            var written = Write(read).Root.Element(N("Nfse")).Element(XName.Get("Signature", Dsig));
            Assert.Equal(XElement.Parse(signature).ToString(SaveOptions.DisableFormatting), written.ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void MessageListsAndDSAKeyValueStandAlone()
        {
            var erros = Read<ListaMensagemRetorno>($"<ListaMensagemRetorno xmlns=\"{Ns}\"><MensagemRetorno><Codigo>E1</Codigo><Mensagem>Erro</Mensagem><Correcao>Corrija</Correcao></MensagemRetorno></ListaMensagemRetorno>");
            Assert.Equal("Corrija", Assert.Single(erros.MensagemRetorno).Correcao);
            // Writing the list must give exactly one child, MensagemRetorno, so the entries are
            // written as repeated elements with no extra wrapper.
            Assert.Equal(N("MensagemRetorno"), Assert.Single(Write(erros).Root.Elements()).Name);

            // In the batch list each message also carries the IdentificacaoRps of the RPS it
            // concerns.
            var lote = Read<ListaMensagemRetornoLote>($"<ListaMensagemRetornoLote xmlns=\"{Ns}\"><MensagemRetorno><IdentificacaoRps><Numero>10</Numero><Serie>A</Serie><Tipo>1</Tipo></IdentificacaoRps><Codigo>E2</Codigo></MensagemRetorno></ListaMensagemRetornoLote>");
            Assert.Equal("10", Assert.Single(lote.MensagemRetorno).IdentificacaoRps.Numero);

            var alertas = Read<ListaMensagemAlertaRetorno>($"<ListaMensagemAlertaRetorno xmlns=\"{Ns}\"><MensagemRetorno><Codigo>A1</Codigo></MensagemRetorno><MensagemRetorno><Codigo>A2</Codigo></MensagemRetorno></ListaMensagemAlertaRetorno>");
            // Two MensagemRetorno elements give a two-entry array in document order.
            Assert.Equal(new[] { "A1", "A2" }, alertas.MensagemRetorno.Select(m => m.Codigo));

            var key = Write(new DSAKeyValueType { P = new byte[] { 1, 2, 3 }, Y = new byte[] { 255 } });
            Assert.Equal(XName.Get("DSAKeyValue", Dsig), key.Root.Name);
            // Byte arrays are written as base64, so bytes 1, 2, 3 become AQID.
            Assert.Equal("AQID", key.Root.Element(XName.Get("P", Dsig)).Value);
            // Reading the written text back restores the single byte 255, so the round trip is
            // lossless.
            Assert.Equal(new byte[] { 255 }, Read<DSAKeyValueType>(key.ToString()).Y);
        }
    }
}
