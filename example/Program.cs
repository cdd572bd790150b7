// Builds a GerarNfseEnvio and prints its XML; then reads the GerarNfseResposta file named on the
// command line and prints the NFS-e number or the returned messages.
using System;
using System.IO;
using System.Xml.Serialization;
using nfse_zenterix;

var envio = new GerarNfseEnvio
{
    Rps = new tcDeclaracaoPrestacaoServico
    {
        InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico
        {
            Id = "rps1",
            Rps = new tcInfRps { IdentificacaoRps = new tcIdentificacaoRps { Numero = "1", Serie = "A", Tipo = 1 }, DataEmissao = DateTime.Today, Status = 1 },
            Competencia = DateTime.Today,
            Servico = new tcDadosServico { Valores = new tcValoresDeclaracaoServico { ValorServicos = 100m }, ItemListaServico = "1.01", Discriminacao = "Consultoria" },
            Prestador = new tcIdentificacaoPrestador { CpfCnpj = new tcCpfCnpj { Item = "12345678000199", ItemElementName = ItemChoiceType.Cnpj } },
        },
    },
};
new XmlSerializer(typeof(GerarNfseEnvio)).Serialize(Console.Out, envio);
Console.WriteLine();

// With no argument the program stops after printing the request; otherwise args[0] is opened and
// read as a GerarNfseResposta document.
if (args.Length == 0) return;
using var file = File.OpenRead(args[0]);
// Deserialize throws InvalidOperationException when the file's root element name or namespace is
// not the one GerarNfseResposta is mapped to.
var resposta = (GerarNfseResposta)new XmlSerializer(typeof(GerarNfseResposta)).Deserialize(file);
// Item holds either the NFS-e list or the message list, and any other content prints nothing; the
// list holds a single CompNfse, so only one number is printed.
if (resposta.Item is GerarNfseRespostaListaNfse lista)
    Console.WriteLine($"NFS-e {lista.CompNfse.Nfse.InfNfse.Numero}");
else if (resposta.Item is ListaMensagemRetorno erros)
    foreach (var m in erros.MensagemRetorno)
        Console.WriteLine($"{m.Codigo}: {m.Mensagem} ({m.Correcao})");
