/*
 * Holds a set of string values as a data contract, so a data contract serializer reads and writes
 * the private fields directly, while code reaches them through paired get and set methods. No
 * value is checked or converted, and each setter stores what it is given, null included.
 */
using System.Runtime.Serialization;

namespace Modelo
{
    [DataContract]
    public class ChaveAcesso
    {
        /// <summary>
        /// With no Name given, each serialized member takes the field's exact name, so renaming a
        /// field changes the serialized format. EmitDefaultValue = false drops a field from the
        /// output while it is null.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        private string tipoAmbiente;
        [DataMember(EmitDefaultValue = false)]
        private string versaoAplicativo;
        [DataMember(EmitDefaultValue = false)]
        private string dataHoraProcessamento;
        [DataMember(EmitDefaultValue = false)]
        private string idDps;
        [DataMember(EmitDefaultValue = false)]
        private string chaveAcesso;
        [DataMember(EmitDefaultValue = false)]
        private string nfseXmlGZipB64;

        public string getTipoAmbiente()
        {
            return tipoAmbiente;
        }

        public void setTipoAmbiente(string tipoAmbiente)
        {
            this.tipoAmbiente = tipoAmbiente;
        }

        /// <summary>
        /// The date and time stays text, in whatever format the data or caller supplied.
        /// </summary>
        public string getDataHoraProcessamento()
        {
            return dataHoraProcessamento;
        }

        public void setDataHoraProcessamento(string dataHoraProcessamento)
        {
            this.dataHoraProcessamento = dataHoraProcessamento;
        }

        public string getIdDps()
        {
            return idDps;
        }

        public void setIdDps(string idDps)
        {
            this.idDps = idDps;
        }

        public string getChaveAcesso()
        {
            return chaveAcesso;
        }

        public void setChaveAcesso(string chaveAcesso)
        {
            this.chaveAcesso = chaveAcesso;
        }

        public string getNfseXmlGZipB64()
        {
            return nfseXmlGZipB64;
        }

        public void setNfseXmlGZipB64(string nfseXmlGZipB64)
        {
            this.nfseXmlGZipB64 = nfseXmlGZipB64;
        }
    }
}
