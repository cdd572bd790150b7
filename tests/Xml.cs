/*
 * Write serializes any object with an XmlSerializer built for its runtime type and parses the text
 * into an XDocument. Read deserializes a string into T, and Answer wraps child XML in T's root
 * element and the schema namespace before calling Read. The remaining members build the fixed
 * sample data the test classes share.
 */
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace nfse_zenterix.Tests
{
    /// <summary>Serializes and reads messages as a caller does, and writes answers the way the service does.</summary>
    static class Xml
    {
        /// <summary>
        /// Ns is taken from GerarNfseEnvio's XmlRoot, so it follows whatever namespace the
        /// generated classes declare.
        /// </summary>
        public static readonly string Ns = typeof(GerarNfseEnvio).GetCustomAttribute<XmlRootAttribute>().Namespace;
        public const string Dsig = "http://www.w3.org/2000/09/xmldsig#";

        public static XName N(string name) => XName.Get(name, Ns);

        public static XDocument Write(object value)
        {
            // A StringWriter makes the serializer declare UTF-16, and XDocument.Parse accepts that
            // because it reads from a string.
            var writer = new StringWriter();
            new XmlSerializer(value.GetType()).Serialize(writer, value);
            return XDocument.Parse(writer.ToString());
        }

        public static T Read<T>(string xml) => (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));

        /// <summary>An answer's root in the schema namespace, around the given children.</summary>
        public static T Answer<T>(string children)
        {
            // The root name comes from XmlRoot, so a type without that attribute makes this line
            // throw NullReferenceException.
            var root = typeof(T).GetCustomAttribute<XmlRootAttribute>().ElementName;
            return Read<T>($"<{root} xmlns=\"{Ns}\">{children}</{root}>");
        }

        /// <summary>
        /// numero goes into both the Id, as nfse plus the number, and Numero; the elements carry no
        /// xmlns, so they take the namespace of the root that Answer or the caller wraps them in.
        /// </summary>
        public static string CompNfse(string numero) =>
            $"<CompNfse><Nfse versao=\"2.01\"><InfNfse Id=\"nfse{numero}\"><Numero>{numero}</Numero><DataEmissao>2026-12-01T10:00:00</DataEmissao>" +
            "<DeclaracaoPrestacaoServico><InfDeclaracaoPrestacaoServico><Competencia>2026-12-01</Competencia><Servico><Valores><ValorServicos>100.00</ValorServicos>" +
            "</Valores><Discriminacao>Consultoria</Discriminacao></Servico></InfDeclaracaoPrestacaoServico></DeclaracaoPrestacaoServico></InfNfse></Nfse></CompNfse>";

        public static tcCpfCnpj Cnpj(string cnpj) => new tcCpfCnpj { Item = cnpj, ItemElementName = ItemChoiceType.Cnpj };

        public static tcIdentificacaoPrestador Prestador() =>
            new tcIdentificacaoPrestador { CpfCnpj = Cnpj("12345678000199"), InscricaoMunicipal = "123" };

        /// <summary>
        /// Each RPS gets the Id rps plus its number, and the same series, type, dates, service
        /// value and Prestador, so RPS from different tests differ only by numero.
        /// </summary>
        public static tcDeclaracaoPrestacaoServico Rps(string numero) => new tcDeclaracaoPrestacaoServico
        {
            InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico
            {
                Id = "rps" + numero,
                Rps = new tcInfRps { IdentificacaoRps = new tcIdentificacaoRps { Numero = numero, Serie = "A", Tipo = 1 }, DataEmissao = new System.DateTime(2026, 12, 1), Status = 1 },
                Competencia = new System.DateTime(2026, 12, 1),
                Servico = new tcDadosServico { Valores = new tcValoresDeclaracaoServico { ValorServicos = 100m }, Discriminacao = "Consultoria" },
                Prestador = Prestador(),
            },
        };
    }
}
