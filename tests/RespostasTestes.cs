/*
 * Checks that fixed JSON strings, read through the generic DeserializeJson<T> reached via
 * RespostaErro or RespostaErroEvento, fill the matching properties or getters of each response
 * model: DPS rejection, event rejection, accepted DPS, single error message and batch result, plus
 * the failure on truncated input. Each test builds its own input and shares no state with the
 * others. Key casing differs per model (Codigo for RespostaErro items, codigo for event and batch
 * items), so each string keeps the spelling its model is read with.
 */
using System.Runtime.Serialization;
using Modelo;
using Resposta.Erro;
using Xunit;

public class RespostasTestes
{
    /// <summary>
    /// Two errors are sent so the asserts can confirm list order is kept: index 0 carries E0001 and
    /// index 1 carries Segundo and b.
    /// </summary>
    [Fact]
    public void LeRejeicaoDaDps()
    {
        var resposta = RespostaErro.DeserializeJson<RespostaErro>(
            "{\"tipoAmbiente\":2,\"versaoAplicativo\":\"1.0\",\"idDPS\":\"DPS1\",\"erros\":[" +
            "{\"Codigo\":\"E0001\",\"Descricao\":\"Primeiro\",\"Complemento\":\"a\"}," +
            "{\"Codigo\":\"E0002\",\"Descricao\":\"Segundo\",\"Complemento\":\"b\"}]}");

        Assert.Equal(2, resposta.TipoAmbiente);
        Assert.Equal("1.0", resposta.VersaoAplicativo);
        Assert.Equal("DPS1", resposta.IdDPS);
        Assert.Equal(2, resposta.Erros.Count);
        Assert.Equal("E0001", resposta.Erros[0].Codigo);
        Assert.Equal("Segundo", resposta.Erros[1].Descricao);
        Assert.Equal("b", resposta.Erros[1].Complemento);
    }

    [Fact]
    public void LeRejeicaoDoEvento()
    {
        // The event response holds its list under the singular key erro, read back as the Erro
        // property, and the timestamp is compared as plain text.
        var resposta = RespostaErroEvento.DeserializeJson<RespostaErroEvento>(
            "{\"tipoAmbiente\":1,\"versaoAplicativo\":\"2.0\",\"dataHoraProcessamento\":\"2026-12-11T10:00:00\",\"erro\":[" +
            "{\"codigo\":\"E1\",\"descricao\":\"Primeiro\",\"complemento\":\"a\"}," +
            "{\"codigo\":\"E2\",\"descricao\":\"Segundo\",\"complemento\":\"b\"}]}");

        Assert.Equal(1, resposta.TipoAmbiente);
        Assert.Equal("2.0", resposta.VersaoAplicativo);
        Assert.Equal("2026-12-11T10:00:00", resposta.DataHoraProcessamento);
        Assert.Equal(2, resposta.Erro.Count);
        Assert.Equal("E1", resposta.Erro[0].Codigo);
        Assert.Equal("Segundo", resposta.Erro[1].Descricao);
        Assert.Equal("b", resposta.Erro[1].Complemento);
    }

    [Fact]
    public void LeDpsAceita()
    {
        // tipoAmbiente arrives as the JSON number 2, yet getTipoAmbiente is compared with the
        // string "2".
        var chave = RespostaErro.DeserializeJson<ChaveAcesso>(
            "{\"tipoAmbiente\":2,\"versaoAplicativo\":\"1.0\",\"dataHoraProcessamento\":\"2026-12-11T10:00:00\"," +
            "\"idDps\":\"DPS1\",\"chaveAcesso\":\"CHAVE1\",\"nfseXmlGZipB64\":\"H4sI\"}");

        Assert.Equal("2", chave.getTipoAmbiente());
        Assert.Equal("2026-12-11T10:00:00", chave.getDataHoraProcessamento());
        Assert.Equal("DPS1", chave.getIdDps());
        Assert.Equal("CHAVE1", chave.getChaveAcesso());
        Assert.Equal("H4sI", chave.getNfseXmlGZipB64());
    }

    [Fact]
    public void LeMensagemDeErro()
    {
        // Erros is read from one flat object, not from a list.
        var erros = RespostaErro.DeserializeJson<Erros>(
            "{\"Mensagem\":\"Falha\",\"Codigo\":\"E9\",\"Descricao\":\"Descrição\"}");

        Assert.Equal("Falha", erros.getMensagem());
        Assert.Equal("E9", erros.getCodigo());
        Assert.Equal("Descrição", erros.getDescricao());
    }

    [Fact]
    public void LeResultadoDoLote()
    {
        // The batch carries its own error list under erros, with lowercase keys in each item.
        var lote = RespostaErro.DeserializeJson<Lote>(
            "{\"chaveAcesso\":\"CHAVE1\",\"codAutenticidade\":\"AUT1\",\"id\":\"ID1\",\"statusProcessamento\":\"ERRO\"," +
            "\"xmlGZipB64\":\"H4sI\",\"erros\":[" +
            "{\"codigo\":\"E1\",\"descricao\":\"Primeiro\",\"complemento\":\"a\"}," +
            "{\"codigo\":\"E2\",\"descricao\":\"Segundo\",\"complemento\":\"b\"}]}");

        Assert.Equal("CHAVE1", lote.ChaveAcesso);
        Assert.Equal("AUT1", lote.CodAutenticidade);
        Assert.Equal("ID1", lote.Id);
        Assert.Equal("ERRO", lote.StatusProcessamento);
        Assert.Equal("H4sI", lote.XmlGZipB64);
        Assert.Equal(2, lote.Erros.Count);
        Assert.Equal("E1", lote.Erros[0].Codigo);
        Assert.Equal("Segundo", lote.Erros[1].Descricao);
    }

    [Fact]
    public void JsonMalFormadoLancaSerializationException()
    {
        // The input stops right after "Codigo":, and the test requires that this surfaces as
        // SerializationException.
        Assert.Throws<SerializationException>(
            () => RespostaErro.DeserializeJson<RespostaErro>("{\"erros\":[{\"Codigo\":"));
    }
}
