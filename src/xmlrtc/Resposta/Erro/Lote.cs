/*
 * Plain data contract whose properties each wrap a private field and map to a lower-camel-case
 * member name, letting a serializer read or write values directly.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Resposta.Erro
{
	/// <summary>
	/// Only members marked DataMember take part in serialization, so the backing fields are never
	/// serialized themselves.
	/// </summary>
	[DataContract]
	public class Lote
	{
		private string _ChaveAcesso;
		private string _CodAutenticidade;
		private List<ErroEvento> _Erros;
		private string _Id;
		private string _StatusProcessamento;
		private string _XmlGZipB64;
		
		[DataMember(Name = "chaveAcesso")]
		public string ChaveAcesso
		{
			get { return _ChaveAcesso; }
			set { _ChaveAcesso = value; }
		}
		
		[DataMember(Name = "codAutenticidade")]
		public string CodAutenticidade
		{
			get { return _CodAutenticidade; }
			set { _CodAutenticidade = value; }
		}
		
		/// <summary>
		/// No initializer exists, so Erros stays null when the payload omits it; check before
		/// iterating.
		/// </summary>
		[DataMember(Name = "erros")]
		public List<ErroEvento> Erros
		{
			get { return _Erros; }
			set { _Erros = value; }
		}
		
		[DataMember(Name = "id")]
		public string Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		
		[DataMember(Name = "statusProcessamento")]
		public string StatusProcessamento
		{
			get { return _StatusProcessamento; }
			set { _StatusProcessamento = value; }
		}
		
		/// <summary>
		/// Kept as the raw string; nothing here decodes it.
		/// </summary>
		[DataMember(Name = "xmlGZipB64")]
		public string XmlGZipB64
		{
			get { return _XmlGZipB64; }
			set { _XmlGZipB64 = value; }
		}
	}
}
