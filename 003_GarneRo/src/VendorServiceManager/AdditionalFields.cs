namespace GarneRo.VendorServiceManager {
    using System.Runtime.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AdditionalFields", Namespace="http://tempuri.org/")]
    public enum AdditionalFields : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CodiceFiscaleCedente = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContattiEmail = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContattiTelefono = 2,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContattiFax = 3,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IndirizzoNumCivico = 4,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlboProfessione = 5,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlboProvincia = 6,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlboNumeroIscrizione = 7,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlboDataIscrizione = 8,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlboRegimeFiscale = 9,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Titolo = 10,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CodEORI = 11,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StabileIndirizzo = 12,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StabileCAP = 13,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StabileComune = 14,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StabileNumCivico = 15,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StabileProvincia = 16,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StabileNazione = 17,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REAProvincia = 18,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REANumero = 19,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REACapitaleSociale = 20,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REASocioUnico = 21,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REAStatoLiquidazione = 22,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RapRapFiscaleNazionePartitaIVA = 23,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RapFiscalePartitaIVA = 24,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RapFiscaleDenominazione = 25,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RapFiscaleCognome = 26,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RapFiscaleNome = 27,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RapFiscaleCodFiscale = 28,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Nome = 29,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cognome = 30,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        isPersonaFisica = 31,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        sezionale = 32,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TerzoIntermediario = 33,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ContattiNome = 34,
    }
}
