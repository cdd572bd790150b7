#pragma warning disable 1591

namespace nfse_zenterix {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class tcLoteRps {
        
        /// <summary>
        /// The value is kept as a string so it can carry any length of digits. XmlSerializer writes
        /// the text as given, without checking it, so callers supply the digits themselves.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroLote;
        
        /// <summary>
        /// Written as a child element of the batch; a null reference leaves the element out
        /// entirely.
        /// </summary>
        public tcCpfCnpj CpfCnpj;
        
        /// <summary>
        /// A null string omits the element, while an empty string still writes an empty element.
        /// </summary>
        public string InscricaoMunicipal;
        
        /// <summary>
        /// As an int with no Specified flag it is always written, even as 0; nothing in this class
        /// derives it from ListaRps, so the caller sets it.
        /// </summary>
        public int QuantidadeRps;
        
        /// <summary>
        /// Serialized as a ListaRps wrapper holding one Rps child per entry; a null array leaves
        /// the wrapper out, and an empty array writes an empty wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("Rps", IsNullable=false)]
        public tcDeclaracaoPrestacaoServico[] ListaRps;
        
        /// <summary>
        /// Written as an attribute on the batch element rather than as a child; null omits the
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
        
        /// <summary>
        /// Written as an attribute with the token datatype; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string versao;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("EnviarLoteRpsResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsResposta {
        
        /// <summary>
        /// Each element read lands in its own entry, and ItemElementName records each one's name at
        /// the same index: NumeroLote, DataRecebimento and Protocolo together, or one
        /// ListaMensagemRetorno. Runtime type alone does not tell them apart: NumeroLote and
        /// Protocolo are both strings.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DataRecebimento", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("NumeroLote", typeof(string), DataType="nonNegativeInteger")]
        [System.Xml.Serialization.XmlElementAttribute("Protocolo", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object[] Item;
        
        /// <summary>
        /// The serializer never emits this as XML. Its entries pick the element name each entry of
        /// Item is written under, so set them to match Item before serializing. After
        /// deserializing, read them before casting Item's entries.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType2[] ItemElementName;
    }
    
    /// <summary>
    /// Only the serializer uses this enum, to tag each Item entry of EnviarLoteRpsResposta, and
    /// IncludeInSchema=false keeps it out of any exported schema. Each member's name must equal an
    /// element name listed on Item, because the serializer matches them by name: ItemElementName[2]
    /// = Protocolo makes Item[2] be written as a Protocolo element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        
        /// <summary>
        /// Tags an entry that must hold a DateTime, the only type mapped to this element name.
        /// </summary>
        DataRecebimento,
        
        /// <summary>
        /// Tags a string entry written with the nonNegativeInteger datatype; without this tag it
        /// cannot be told apart from a Protocolo string.
        /// </summary>
        NumeroLote,
        
        /// <summary>
        /// Tags a plain string entry; the same runtime type as NumeroLote, so only this tag picks
        /// the element name.
        /// </summary>
        Protocolo,
        
        /// <summary>
        /// Tags an entry that holds a ListaMensagemRetorno object.
        /// </summary>
        ListaMensagemRetorno,
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("EnviarLoteRpsSincronoEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsSincronoEnvio {
        
        /// <summary>
        /// The batch is written as a LoteRps child before the signature, following the field order.
        /// </summary>
        public tcLoteRps LoteRps;
        
        /// <summary>
        /// Written as a Signature element in the xmldsig namespace, after LoteRps; nothing in this
        /// file computes its value, and null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("EnviarLoteRpsSincronoResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class EnviarLoteRpsSincronoResposta {
        
        /// <summary>
        /// Same string handling as NumeroLote in tcLoteRps: the digits are written exactly as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroLote;
        
        /// <summary>
        /// Written only when DataRecebimentoSpecified is true; when reading, it keeps its default
        /// value if the element is absent.
        /// </summary>
        public System.DateTime DataRecebimento;
        
        /// <summary>
        /// The serializer sets this to true on reading when DataRecebimento is present, and
        /// consults it before writing, so a sender who leaves it false drops the date even if one
        /// is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DataRecebimentoSpecified;
        
        /// <summary>
        /// A null value leaves the element out, so an error reply can carry no Protocolo.
        /// </summary>
        public string Protocolo;
        
        /// <summary>
        /// Only one of the three elements fills Item, and its name picks the class: reading a
        /// ListaNfse element yields an EnviarLoteRpsSincronoRespostaListaNfse, and reading
        /// ListaMensagemRetornoLote yields a ListaMensagemRetornoLote. Null means none of them was
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetornoLote", typeof(ListaMensagemRetornoLote))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(EnviarLoteRpsSincronoRespostaListaNfse))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class EnviarLoteRpsSincronoRespostaListaNfse {
        
        /// <summary>
        /// XmlElement on an array writes each entry as its own CompNfse element directly under
        /// ListaNfse, with no wrapper; a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        /// <summary>
        /// In contrast to CompNfse, this array gets a wrapper element holding MensagemRetorno
        /// children, one per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("GerarNfseEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class GerarNfseEnvio {
        
        /// <summary>
        /// The single declaration is sent under an Rps element; this envelope carries no Signature
        /// field.
        /// </summary>
        public tcDeclaracaoPrestacaoServico Rps;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("GerarNfseResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class GerarNfseResposta {
        
        /// <summary>
        /// Holds either a ListaMensagemRetorno or a GerarNfseRespostaListaNfse, chosen by the
        /// element name read; check the type before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(GerarNfseRespostaListaNfse))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class GerarNfseRespostaListaNfse {
        
        /// <summary>
        /// Unlike the batch replies, this is a single object rather than an array, so it holds one
        /// CompNfse.
        /// </summary>
        public tcCompNfse CompNfse;
        
        /// <summary>
        /// Wrapper element with MensagemRetorno children, as in the other ListaNfse classes.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("CancelarNfseEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class CancelarNfseEnvio {
        
        /// <summary>
        /// The only child of the cancellation request; there is no Signature field here.
        /// </summary>
        public tcPedidoCancelamento Pedido;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("CancelarNfseResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class CancelarNfseResposta {
        
        /// <summary>
        /// Item is either ListaMensagemRetorno or RetCancelamento. Callers
        /// must check the type before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("RetCancelamento", typeof(tcRetCancelamento))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class tcRetCancelamento {
        
        /// <summary>
        /// Wraps the cancellation record under a NfseCancelamento element; null omits it.
        /// </summary>
        public tcCancelamentoNfse NfseCancelamento;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("SubstituirNfseEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class SubstituirNfseEnvio {
        
        /// <summary>
        /// Written before Signature, matching the field order.
        /// </summary>
        public SubstituirNfseEnvioSubstituicaoNfse SubstituicaoNfse;
        
        /// <summary>
        /// Same xmldsig placement as in EnviarLoteRpsSincronoEnvio; null leaves it out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.w3.org/2000/09/xmldsig#")]
        public SignatureType Signature;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class SubstituirNfseEnvioSubstituicaoNfse {
        
        /// <summary>
        /// The cancellation request comes first inside SubstituicaoNfse, followed by the replacing
        /// Rps, per field order.
        /// </summary>
        public tcPedidoCancelamento Pedido;
        
        /// <summary>
        /// The replacing declaration, written as an Rps element after Pedido.
        /// </summary>
        public tcDeclaracaoPrestacaoServico Rps;
        
        /// <summary>
        /// Attribute on the SubstituicaoNfse element; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Id;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("SubstituirNfseResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class SubstituirNfseResposta {
        
        /// <summary>
        /// Holds either ListaMensagemRetorno or a SubstituirNfseRespostaRetSubstituicao, picked by
        /// the element name read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("RetSubstituicao", typeof(SubstituirNfseRespostaRetSubstituicao))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class SubstituirNfseRespostaRetSubstituicao {
        
        /// <summary>
        /// The replaced invoice, which may carry alert messages alongside its CompNfse.
        /// </summary>
        public SubstituirNfseRespostaRetSubstituicaoNfseSubstituida NfseSubstituida;
        
        /// <summary>
        /// The new invoice; its class has only a CompNfse and no alert list.
        /// </summary>
        public SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora NfseSubstituidora;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class SubstituirNfseRespostaRetSubstituicaoNfseSubstituida {
        
        /// <summary>
        /// A single CompNfse element for the replaced invoice.
        /// </summary>
        public tcCompNfse CompNfse;
        
        /// <summary>
        /// Wrapper holding MensagemRetorno children; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class SubstituirNfseRespostaRetSubstituicaoNfseSubstituidora {
        
        /// <summary>
        /// A single CompNfse element for the replacing invoice.
        /// </summary>
        public tcCompNfse CompNfse;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarLoteRpsEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarLoteRpsEnvio {
        
        /// <summary>
        /// Written before Protocolo, per field order.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
        
        /// <summary>
        /// A plain string; a null value omits the element.
        /// </summary>
        public string Protocolo;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarLoteRpsResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarLoteRpsResposta {
        
        /// <summary>
        /// An sbyte, so it is always written, and any value read outside -128 to 127 makes
        /// deserialization fail.
        /// </summary>
        public sbyte Situacao;
        
        /// <summary>
        /// The element's name follows Item's runtime type. A batch-level message list uses
        /// ListaMensagemRetornoLote, while general messages use ListaMensagemRetorno.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetornoLote", typeof(ListaMensagemRetornoLote))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarLoteRpsRespostaListaNfse))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarLoteRpsRespostaListaNfse {
        
        /// <summary>
        /// Entries are written as repeated CompNfse elements with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        /// <summary>
        /// Wrapper element holding one MensagemRetorno per entry.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("MensagemRetorno", IsNullable=false)]
        public tcMensagemRetorno[] ListaMensagemAlertaRetorno;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseRpsEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseRpsEnvio {
        
        /// <summary>
        /// Written first, ahead of Prestador, per field order.
        /// </summary>
        public tcIdentificacaoRps IdentificacaoRps;
        
        /// <summary>
        /// Identifies the provider; null leaves the element out.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseRpsResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseRpsResposta {
        
        /// <summary>
        /// Holds either a tcCompNfse or a ListaMensagemRetorno; test the type before casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse", typeof(tcCompNfse))]
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseServicoPrestadoEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoPrestadoEnvio {
        
        /// <summary>
        /// The first element of the query, per field order.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
        
        /// <summary>
        /// Same string handling as the other nonNegativeInteger fields; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroNfse;
        
        /// <summary>
        /// Set Item to a PeriodoCompetencia or a PeriodoEmissao object; the runtime type decides
        /// the element name, and null writes neither. Any other type makes serialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PeriodoCompetencia", typeof(ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia))]
        [System.Xml.Serialization.XmlElementAttribute("PeriodoEmissao", typeof(ConsultarNfseServicoPrestadoEnvioPeriodoEmissao))]
        public object Item;
        
        /// <summary>
        /// Written after the period element, per field order; null leaves it out.
        /// </summary>
        public tcIdentificacaoTomador Tomador;
        
        /// <summary>
        /// Written after Tomador; null leaves it out.
        /// </summary>
        public tcIdentificacaoIntermediario Intermediario;
        
        /// <summary>
        /// Last element of the query; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseServicoPrestadoEnvioPeriodoCompetencia {
        
        /// <summary>
        /// DataType="date" writes only the date part, so the time of day is dropped and reads back
        /// as midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        /// <summary>
        /// Same date-only handling as DataInicial; no check here compares it to DataInicial.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseServicoPrestadoEnvioPeriodoEmissao {
        
        /// <summary>
        /// Date-only, like the competence period fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        /// <summary>
        /// Date-only; nothing here checks the order against DataInicial.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseServicoPrestadoResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoPrestadoResposta {
        
        /// <summary>
        /// Holds either ListaMensagemRetorno or the ListaNfse class below, chosen by the element
        /// name read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseServicoPrestadoRespostaListaNfse))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseServicoPrestadoRespostaListaNfse {
        
        /// <summary>
        /// Repeated CompNfse elements with no wrapper; none are written for a null or empty array.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        /// <summary>
        /// Read as the raw digit text; null when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ProximaPagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseServicoTomadoEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoTomadoEnvio {
        
        /// <summary>
        /// The first element of the query, ahead of NumeroNfse.
        /// </summary>
        public tcIdentificacaoConsulente Consulente;
        
        /// <summary>
        /// Same string handling as the other nonNegativeInteger fields.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroNfse;
        
        /// <summary>
        /// Same choice as in the service-provided query, but typed to this class's own period
        /// classes, so objects from ConsultarNfseServicoPrestadoEnvio do not fit here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PeriodoEmissao", typeof(ConsultarNfseServicoTomadoEnvioPeriodoEmissao))]
        [System.Xml.Serialization.XmlElementAttribute("PeriodoCompetencia", typeof(ConsultarNfseServicoTomadoEnvioPeriodoCompetencia))]
        public object Item;
        
        /// <summary>
        /// Written after the period element and before Tomador, per field order.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
        
        /// <summary>
        /// Null leaves the element out.
        /// </summary>
        public tcIdentificacaoTomador Tomador;
        
        /// <summary>
        /// Null leaves the element out.
        /// </summary>
        public tcIdentificacaoIntermediario Intermediario;
        
        /// <summary>
        /// Last element; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class tcIdentificacaoConsulente {
        
        /// <summary>
        /// Written before InscricaoMunicipal, per field order.
        /// </summary>
        public tcCpfCnpj CpfCnpj;
        
        /// <summary>
        /// A null string omits the element.
        /// </summary>
        public string InscricaoMunicipal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseServicoTomadoEnvioPeriodoCompetencia {
        
        /// <summary>
        /// Date-only: the time of day is dropped on writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        /// <summary>
        /// Date-only; no order check against DataInicial.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseServicoTomadoEnvioPeriodoEmissao {
        
        /// <summary>
        /// Date-only: the time of day is dropped on writing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataInicial;
        
        /// <summary>
        /// Date-only; no order check against DataInicial.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DataFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseServicoTomadoResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseServicoTomadoResposta {
        
        /// <summary>
        /// Holds either ListaMensagemRetorno or the ListaNfse class below; test the type before
        /// casting.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseServicoTomadoRespostaListaNfse))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseServicoTomadoRespostaListaNfse {
        
        /// <summary>
        /// Repeated CompNfse elements without a wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        /// <summary>
        /// Read as raw digit text; null when the element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string ProximaPagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseFaixaEnvio", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseFaixaEnvio {
        
        /// <summary>
        /// Written first, then Faixa and Pagina, per field order.
        /// </summary>
        public tcIdentificacaoPrestador Prestador;
        
        /// <summary>
        /// Holds the start and end numbers; null leaves the Faixa element out.
        /// </summary>
        public ConsultarNfseFaixaEnvioFaixa Faixa;
        
        /// <summary>
        /// Null omits the element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pagina;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseFaixaEnvioFaixa {
        
        /// <summary>
        /// Kept as a string, so nothing here compares it numerically with NumeroNfseFinal.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroNfseInicial;
        
        /// <summary>
        /// Written as given; a null value omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumeroNfseFinal;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    [System.Xml.Serialization.XmlRootAttribute("ConsultarNfseFaixaResposta", Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd", IsNullable=false)]
    public partial class ConsultarNfseFaixaResposta {
        
        /// <summary>
        /// Holds either ListaMensagemRetorno or the ListaNfse class below, chosen by the element
        /// name read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ListaMensagemRetorno", typeof(ListaMensagemRetorno))]
        [System.Xml.Serialization.XmlElementAttribute("ListaNfse", typeof(ConsultarNfseFaixaRespostaListaNfse))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://homologacaouba.versatecnologia.com.br/schema/nfse_v201.xsd")]
    public partial class ConsultarNfseFaixaRespostaListaNfse {
        
        /// <summary>
        /// Repeated CompNfse elements with no wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompNfse")]
        public tcCompNfse[] CompNfse;
        
        /// <summary>
        /// In this reply the element is named Pagina, unlike the ProximaPagina element in the
        /// service-query replies.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pagina;
    }
}
