using System;
using System.IO;
using Modelo;
using Resposta.Erro;

// Lê a resposta da Sefin Nacional a uma DPS, gravada no arquivo dado na linha de comando.
string json = File.ReadAllText(args[0]);
// The same parser is used for both outcomes, so it must accept an acceptance body without failing.
RespostaErro resposta = RespostaErro.DeserializeJson<RespostaErro>(json);

if (resposta.Erros != null && resposta.Erros.Count > 0)
{
    foreach (Erro erro in resposta.Erros)
        Console.WriteLine(erro.Codigo + " - " + erro.Descricao + " (" + erro.Complemento + ")");
}
else
{
    // An empty or missing error list means acceptance, so the same JSON is read again as an access
    // key.
    ChaveAcesso chave = RespostaErro.DeserializeJson<ChaveAcesso>(json);
    Console.WriteLine("Chave de acesso: " + chave.getChaveAcesso());
}
