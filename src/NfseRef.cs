/*
 * Maps the XML of one schema namespace onto plain public-field classes for
 * System.Xml.Serialization.XmlSerializer. It covers the lot submission envelope, a version header,
 * the composite invoice with its cancellation and substitution parts, and lists of return and
 * alert messages. The nested types mirror the element tree: tcCompNfse holds tcNfse, which holds
 * tcInfNfse, which holds the provider, issuing-body and declaration types, and so on down to
 * addresses and contacts. Optional value-type elements are paired with an XmlIgnore bool named
 * with a Specified suffix, and the Cpf or Cnpj choice is steered by a separate enum field.
 * Signature elements switch to the XML Signature namespace and carry their content as raw XML
 * elements.
 */
namespace nfse_zenterix {
    /// <summary>
    /// With XmlRoot and IsNullable=false, this list is read and written as a top-level element
    /// named after the class, with no xsi:nil form for the root.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public class ListaMensagemRetornoLote
    {
        /// <summary>
        /// XmlElement on an array makes each entry a sibling MensagemRetorno element directly under
        /// the root, with no wrapping array element, and a null array writes no children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetornoLote[] MensagemRetorno;
    }

    /// <summary>
    /// Unlike tcMensagemRetorno, this message carries the identification of the RPS it refers to in
    /// place of a correction text.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcMensagemRetornoLote
    {
        /// <summary>
        /// Left null, this element is omitted when written.
        /// </summary>
        public tcIdentificacaoRps IdentificacaoRps;

        public string Codigo;

        public string Mensagem;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcIdentificacaoRps
    {
        /// <summary>
        /// Kept as a string although the XML type is a non-negative integer, so the number travels
        /// as text and is not limited to an int or long range.
        /// </summary>
        [System.Xml.Serialization.XmlElement(DataType="nonNegativeInteger")]
        public string Numero;

        public string Serie;

        /// <summary>
        /// A plain sbyte with no Specified partner, so it is always written, and it stays 0 if the
        /// element is missing on read.
        /// </summary>
        public sbyte Tipo;
    }

    /// <summary>
    /// Same shape as ListaMensagemAlertaRetorno; only the root element name, taken from the class
    /// name, tells an error list from an alert list.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public class ListaMensagemRetorno
    {
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcMensagemRetorno
    {
        public string Codigo;

        public string Mensagem;

        /// <summary>
        /// A null Correcao leaves the element out, so a message without a correction has no empty
        /// element.
        /// </summary>
        public string Correcao;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public class ListaMensagemAlertaRetorno
    {
        [System.Xml.Serialization.XmlElementAttribute("MensagemRetorno")]
        public tcMensagemRetorno[] MensagemRetorno;
    }

    /// <summary>
    /// The root name comes from the class name, so renaming this class changes the XML element it
    /// reads and writes.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public class cabecalho
    {
        /// <summary>
        /// versaoDados is a child element while versao below is an attribute of the same root;
        /// changing either attribute kind changes the XML shape.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string versaoDados;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }

    /// <summary>
    /// XmlRoot fixes the root element name to CompNfse, so the class name can differ from the XML
    /// without affecting the document.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("CompNfse", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public class tcCompNfse
    {
        /// <summary>
        /// Each of the three parts is optional and omitted when null, so a document can carry the
        /// invoice alone or together with its cancellation or substitution.
        /// </summary>
        public tcNfse Nfse;

        public tcCancelamentoNfse NfseCancelamento;

        public tcSubstituicaoNfse NfseSubstituicao;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcNfse
    {
        public tcInfNfse InfNfse;

        /// <summary>
        /// Only this element switches to the XML Signature namespace; the other fields stay in the
        /// namespace of the type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;

        /// <summary>
        /// Written as an attribute of the Nfse element, and omitted when null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcInfNfse
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Numero;

        public string CodigoVerificacao;

        /// <summary>
        /// A full DateTime with no DataType, so both date and time are written, unlike the
        /// date-only Competencia and RPS DataEmissao further down.
        /// </summary>
        public System.DateTime DataEmissao;

        /// <summary>
        /// Null means the element is omitted; the number is kept as text like Numero.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NfseSubstituida;

        public string OutrasInformacoes;

        public tcValoresNfse ValoresNfse;

        /// <summary>
        /// Written only while ValorCreditoSpecified is true; on read the serializer sets the flag
        /// when the element is present, so a zero credit and a missing credit can be told apart.
        /// </summary>
        public decimal ValorCredito;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCreditoSpecified;

        public tcDadosPrestador PrestadorServico;

        public tcIdentificacaoOrgaoGerador OrgaoGerador;

        public tcDeclaracaoPrestacaoServico DeclaracaoPrestacaoServico;

        /// <summary>
        /// Written as an attribute of InfNfse only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcValoresNfse
    {
        /// <summary>
        /// BaseCalculo, Aliquota and ValorIss are optional through their Specified flags.
        /// </summary>
        public decimal BaseCalculo;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BaseCalculoSpecified;

        public decimal Aliquota;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;

        public decimal ValorIss;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;

        /// <summary>
        /// No Specified flag, so ValorLiquidoNfse is always written, as 0 if never set.
        /// </summary>
        public decimal ValorLiquidoNfse;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcDadosPrestador
    {
        public tcIdentificacaoPrestador IdentificacaoPrestador;

        public string RazaoSocial;

        public string NomeFantasia;

        public tcEndereco Endereco;

        public tcContato Contato;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcIdentificacaoPrestador
    {
        public tcCpfCnpj CpfCnpj;

        public string InscricaoMunicipal;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcCpfCnpj
    {
        /// <summary>
        /// XmlChoiceIdentifier takes the element name from ItemElementName: with ItemElementName =
        /// Cnpj and Item = "123" the output is &lt;Cnpj&gt;123&lt;/Cnpj&gt;, and on read the flag
        /// is set from whichever of Cpf or Cnpj appeared. The enum default is Cpf, so a value
        /// assigned without setting the flag is written as Cpf.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Cpf", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Cnpj", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName;
    }

    /// <summary>
    /// IncludeInSchema=false keeps this helper enum out of any schema exported from these types;
    /// its member names have to match the choice element names Cpf and Cnpj exactly.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IncludeInSchema=false)]
    public enum ItemChoiceType
    {
        Cpf,

        Cnpj,
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcEndereco
    {
        public string Endereco;

        public string Numero;

        public string Complemento;

        public string Bairro;

        /// <summary>
        /// Optional through CodigoMunicipioSpecified; without the flag the element is left out even
        /// if a code was assigned.
        /// </summary>
        public int CodigoMunicipio;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoMunicipioSpecified;

        public string Uf;

        /// <summary>
        /// A string, unlike the int municipality code, so a null country code is simply omitted.
        /// </summary>
        public string CodigoPais;

        public string Cep;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcContato
    {
        public string Telefone;

        public string Email;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcIdentificacaoOrgaoGerador
    {
        /// <summary>
        /// An int with no Specified flag, so it is always written, as 0 if unset.
        /// </summary>
        public int CodigoMunicipio;

        public string Uf;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcDeclaracaoPrestacaoServico
    {
        public tcInfDeclaracaoPrestacaoServico InfDeclaracaoPrestacaoServico;

        /// <summary>
        /// A second signature slot, separate from the one on tcNfse, sits at this nested level.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }

    /// <summary>
    /// The serializer writes elements in field declaration order, so moving a field here moves its
    /// element in the output.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcInfDeclaracaoPrestacaoServico
    {
        public tcInfRps Rps;

        /// <summary>
        /// DataType date writes only the date part, so any time of day set here is dropped on write
        /// and reads back as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Competencia;

        public tcDadosServico Servico;

        public tcIdentificacaoPrestador Prestador;

        public tcDadosTomador TomadorServico;

        public tcDadosIntermediario Intermediario;

        public tcDadosConstrucaoCivil ConstrucaoCivil;

        /// <summary>
        /// Written only when RegimeEspecialTributacaoSpecified is true.
        /// </summary>
        public sbyte RegimeEspecialTributacao;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegimeEspecialTributacaoSpecified;

        /// <summary>
        /// OptanteSimplesNacional and IncentivoFiscal have no Specified flag and are always
        /// written, as 0 when unset.
        /// </summary>
        public sbyte OptanteSimplesNacional;

        public sbyte IncentivoFiscal;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcInfRps
    {
        public tcIdentificacaoRps IdentificacaoRps;

        /// <summary>
        /// Date-only like Competencia, so the time part is dropped on write.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataEmissao;

        /// <summary>
        /// Always written; 0 if never assigned.
        /// </summary>
        public sbyte Status;

        /// <summary>
        /// Reuses tcIdentificacaoRps; null leaves the element out.
        /// </summary>
        public tcIdentificacaoRps RpsSubstituido;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcDadosServico
    {
        public tcValoresDeclaracaoServico Valores;

        /// <summary>
        /// IssRetido is always written, while ResponsavelRetencao below depends on its Specified
        /// flag.
        /// </summary>
        public sbyte IssRetido;

        public sbyte ResponsavelRetencao;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResponsavelRetencaoSpecified;

        public string ItemListaServico;

        /// <summary>
        /// Optional int, written only when CodigoCnaeSpecified is true.
        /// </summary>
        public int CodigoCnae;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoCnaeSpecified;

        public string CodigoTributacaoMunicipio;

        public string Discriminacao;

        /// <summary>
        /// CodigoMunicipio and ExigibilidadeISS have no flag and are always written.
        /// </summary>
        public int CodigoMunicipio;

        public string CodigoPais;

        public sbyte ExigibilidadeISS;

        /// <summary>
        /// Optional through MunicipioIncidenciaSpecified.
        /// </summary>
        public int MunicipioIncidencia;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MunicipioIncidenciaSpecified;

        public string NumeroProcesso;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcValoresDeclaracaoServico
    {
        /// <summary>
        /// ValorServicos is the only amount here without a Specified flag; every other amount is
        /// omitted unless its flag is set, so assigning ValorPis = 1.50m alone writes nothing until
        /// ValorPisSpecified is true.
        /// </summary>
        public decimal ValorServicos;

        public decimal ValorDeducoes;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorDeducoesSpecified;

        public decimal ValorPis;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorPisSpecified;

        public decimal ValorCofins;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCofinsSpecified;

        public decimal ValorInss;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorInssSpecified;

        public decimal ValorIr;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIrSpecified;

        public decimal ValorCsll;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorCsllSpecified;

        public decimal OutrasRetencoes;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OutrasRetencoesSpecified;

        public decimal ValorIss;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValorIssSpecified;

        public decimal Aliquota;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AliquotaSpecified;

        public decimal DescontoIncondicionado;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoIncondicionadoSpecified;

        public decimal DescontoCondicionado;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DescontoCondicionadoSpecified;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcDadosTomador
    {
        /// <summary>
        /// The service taker reuses tcEndereco and tcContato, so a change to either type alters
        /// both the provider and the taker XML.
        /// </summary>
        public tcIdentificacaoTomador IdentificacaoTomador;

        public string RazaoSocial;

        public tcEndereco Endereco;

        public tcContato Contato;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcIdentificacaoTomador
    {
        /// <summary>
        /// Same Cpf or Cnpj choice as the provider; ItemElementName must be set for each instance.
        /// </summary>
        public tcCpfCnpj CpfCnpj;

        public string InscricaoMunicipal;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcDadosIntermediario
    {
        public tcIdentificacaoIntermediario IdentificacaoIntermediario;

        public string RazaoSocial;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcIdentificacaoIntermediario
    {
        public tcCpfCnpj CpfCnpj;

        public string InscricaoMunicipal;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcDadosConstrucaoCivil
    {
        /// <summary>
        /// Both strings; null values are omitted.
        /// </summary>
        public string CodigoObra;

        public string Art;
    }

    /// <summary>
    /// Named DSAKeyValue in XML and placed in the XML Signature namespace; each field is a byte
    /// array carried as base64 text, and a null field is omitted.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    [System.Xml.Serialization.XmlRootAttribute("DSAKeyValue", Namespace="http://www.w3.org/2000/09/xmldsig#", IsNullable=false)]
    public class DSAKeyValueType
    {

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] P;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Q;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] G;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Y;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] J;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] Seed;

        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] PgenCounter;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
    public class SignatureType
    {
        /// <summary>
        /// The signature's child elements are kept as read and written back unchanged. Signing and
        /// checking work on the XML itself (System.Security.Cryptography.Xml).
        /// </summary>
        [System.Xml.Serialization.XmlAnyElementAttribute()]
        public System.Xml.XmlElement[] Any;

        /// <summary>
        /// The signature element's Id attribute, written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcCancelamentoNfse
    {
        /// <summary>
        /// Confirmacao and Signature below are separate elements; Signature is null when no
        /// signature is present.
        /// </summary>
        public tcConfirmacaoCancelamento Confirmacao;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcConfirmacaoCancelamento
    {
        public tcPedidoCancelamento Pedido;

        /// <summary>
        /// A full DateTime, written with its time part.
        /// </summary>
        public System.DateTime DataHora;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcPedidoCancelamento
    {
        public tcInfPedidoCancelamento InfPedidoCancelamento;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcInfPedidoCancelamento
    {
        public tcIdentificacaoNfse IdentificacaoNfse;

        /// <summary>
        /// Written only when CodigoCancelamentoSpecified is true.
        /// </summary>
        public sbyte CodigoCancelamento;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CodigoCancelamentoSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcIdentificacaoNfse
    {
        /// <summary>
        /// Kept as text, like the other nonNegativeInteger fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Numero;

        public tcCpfCnpj CpfCnpj;

        public string InscricaoMunicipal;

        /// <summary>
        /// Always written, as 0 if unset.
        /// </summary>
        public int CodigoMunicipio;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcSubstituicaoNfse
    {
        public tcInfSubstituicaoNfse SubstituicaoNfse;

        /// <summary>
        /// Each array entry becomes its own Signature element in the XML Signature namespace, in
        /// array order, after SubstituicaoNfse; a null array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Signature", Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType[] Signature;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public class tcInfSubstituicaoNfse
    {
        /// <summary>
        /// Number of the replacing invoice, kept as text.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NfseSubstituidora;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }

    /// <summary>
    /// Root of a lot submission: LoteRps is followed by an optional Signature in the XML Signature
    /// namespace, and a null Signature means the envelope is written unsigned.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public class EnviarLoteRpsEnvio
    {
        /// <summary>
        /// Null leaves the lot element out of the envelope.
        /// </summary>
        public tcLoteRps LoteRps;

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
}
