/*
 * Maps JSON error responses onto two pairs of data-contract classes, one per response shape, read
 * by DataContractJsonSerializer. RespostaErro holds environment, version and DPS id plus a list of
 * Erro items, while RespostaErroEvento holds a processing timestamp and a list of ErroEvento
 * items. Only members tagged with DataMember are bound, by the exact JSON key in their Name. Keys
 * absent from the JSON leave defaults in place: zero for ints and null for strings and lists.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Json;

namespace Resposta.Erro
{
    [System.Runtime.Serialization.DataContract]
    public class RespostaErro
    {
        private int _tipoAmbiente;
        private string _versaoAplicativo;
        private string _idDPS;
        /// <summary>
        /// Null when the JSON has no "erros" key, so callers must check it before iterating.
        /// </summary>
        private IList<Erro> _erros;
        
        [System.Runtime.Serialization.DataMember(Name="tipoAmbiente")]
        public int TipoAmbiente
        {
            get { return _tipoAmbiente; }
            set { _tipoAmbiente = value; }
        }
        
        [System.Runtime.Serialization.DataMember(Name = "versaoAplicativo")]
        public string VersaoAplicativo
        {
            get { return _versaoAplicativo; }
            set { _versaoAplicativo = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "idDPS")]
        public string IdDPS
        {
            get { return _idDPS; }
            set { _idDPS = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "erros")]
        public IList<Erro> Erros
        {
            get { return _erros; }
            set { _erros = value; }
        }

        /// <summary>
        /// Generic and static, so it can deserialize any data-contract type, not only RespostaErro;
        /// it shares no state with instances.
        /// </summary>
        public static T DeserializeJson<T>(string json)
        {
            // The JSON text is turned into UTF-8 bytes because the serializer reads a stream, and
            // the using block disposes that stream even when reading throws. A null json makes
            // GetBytes throw before any parsing starts.
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                // Malformed JSON makes ReadObject throw a SerializationException rather than
                // return a partial object.
                return (T)serializer.ReadObject(stream);
            }
        }
    }

    [System.Runtime.Serialization.DataContract]
    public class Erro
    {
        private string _codigo;
        private string _descricao;
        private string _complemento;

        /// <summary>
        /// Key matching is case-sensitive, so these capitalized names bind "Codigo" but not
        /// "codigo", which ErroEvento expects instead.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "Codigo")]
        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "Descricao")]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "Complemento")]
        public string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }
    }

    [System.Runtime.Serialization.DataContract]
    public class RespostaErroEvento
    {
        private int _tipoAmbiente;
        private string _versaoAplicativo;
        /// <summary>
        /// Kept as the raw string from the JSON, so any date parsing or validation is left to
        /// callers.
        /// </summary>
        private string _dataHoraProcessamento;
        private IList<ErroEvento> _erro;

        [System.Runtime.Serialization.DataMember(Name = "tipoAmbiente")]
        public int TipoAmbiente
        {
            get { return _tipoAmbiente; }
            set { _tipoAmbiente = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "versaoAplicativo")]
        public string VersaoAplicativo
        {
            get { return _versaoAplicativo; }
            set { _versaoAplicativo = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "dataHoraProcessamento")]
        public string DataHoraProcessamento
        {
            get { return _dataHoraProcessamento; }
            set { _dataHoraProcessamento = value; }
        }

        /// <summary>
        /// Bound to the singular key "erro", unlike the "erros" key that RespostaErro reads.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "erro")]
        public IList<ErroEvento> Erro
        {
            get { return _erro; }
            set { _erro = value; }
        }

        /// <summary>
        /// Behaves the same as RespostaErro.DeserializeJson, including its exceptions, and likewise
        /// does not depend on the class it sits in.
        /// </summary>
        public static T DeserializeJson<T>(string json)
        {
            using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                var serializer = new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(stream);
            }
        }
    }

    [System.Runtime.Serialization.DataContract]
    public class ErroEvento
    {
        private string _codigo;
        private string _descricao;
        private string _complemento;

        /// <summary>
        /// Lowercase keys, so a payload using Erro's capitalized keys leaves all three fields null
        /// here.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "codigo")]
        public string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "descricao")]
        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        [System.Runtime.Serialization.DataMember(Name = "complemento")]
        public string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }
    }
}
