/*
 * Holds a message, code and description as strings in a data contract, serialized through the
 * private fields and set or read unchanged by paired methods.
 */
using System.Runtime.Serialization;

namespace Modelo
{
    [DataContract]
    public class Erros
    {
        /// <summary>
        /// Serialized names keep these capitalized field names, and null fields are left out.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private string Mensagem;
        [DataMember(EmitDefaultValue = false)]
        private string Codigo;
        [DataMember(EmitDefaultValue = false)]
        private string Descricao;
        public string getMensagem()
        {
            return Mensagem;
        }
        public void setMensagem(string Mensagem)
        {
            this.Mensagem = Mensagem;
        }
        public string getCodigo()
        {
            return Codigo;
        }
        public void setCodigo(string Codigo)
        {
            this.Codigo = Codigo;
        }
        public string getDescricao()
        {
            return Descricao;
        }
        public void setDescricao(string Descricao)
        {
            this.Descricao = Descricao;
        }
    }
}
