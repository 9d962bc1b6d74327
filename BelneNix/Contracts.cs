namespace BelneNix {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SituaRetorno", Namespace="http://tempuri.org/")]
    public enum SituaRetorno : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Sucesso = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Erro = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="BelneNix.RCWS001Soap")]
    public interface RCWS001Soap {
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação HelloWorld não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/HelloWorld", ReplyAction="*")]
        BelneNix.HelloWorldResponse HelloWorld(BelneNix.HelloWorldRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ValidarToken não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ValidarToken", ReplyAction="*")]
        BelneNix.ValidarTokenResponse ValidarToken(BelneNix.ValidarTokenRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ImportarRemessa não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportarRemessa", ReplyAction="*")]
        BelneNix.ImportarRemessaResponse ImportarRemessa(BelneNix.ImportarRemessaRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ImportarRemessaXML não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportarRemessaXML", ReplyAction="*")]
        BelneNix.ImportarRemessaXMLResponse ImportarRemessaXML(BelneNix.ImportarRemessaXMLRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ConsultarRemessa não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ConsultarRemessa", ReplyAction="*")]
        BelneNix.ConsultarRemessaResponse ConsultarRemessa(BelneNix.ConsultarRemessaRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ImportarDocumento não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportarDocumento", ReplyAction="*")]
        BelneNix.ImportarDocumentoResponse ImportarDocumento(BelneNix.ImportarDocumentoRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ImportarCedentes não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ImportarCedentes", ReplyAction="*")]
        BelneNix.ImportarCedentesResponse ImportarCedentes(BelneNix.ImportarCedentesRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ObtemTicketLogin não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ObtemTicketLogin", ReplyAction="*")]
        BelneNix.ObtemTicketLoginResponse ObtemTicketLogin(BelneNix.ObtemTicketLoginRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação ObtemVersaoArquivos não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ObtemVersaoArquivos", ReplyAction="*")]
        BelneNix.ObtemVersaoArquivosResponse ObtemVersaoArquivos(BelneNix.ObtemVersaoArquivosRequest request);
        
        // CODEGEN: Gerando Contrato de Mensagem, pois a operação DownloadArquivo não é RPC nem encapsulada por documento.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DownloadArquivo", ReplyAction="*")]
        BelneNix.DownloadArquivoResponse DownloadArquivo(BelneNix.DownloadArquivoRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelloWorld", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.HelloWorldRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HelloWorldRequestBody {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class HelloWorldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="HelloWorldResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.HelloWorldResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class HelloWorldResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string HelloWorldResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidarTokenRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidarToken", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ValidarTokenRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidarTokenRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string token;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ValidarTokenResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ValidarTokenResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ValidarTokenResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ValidarTokenResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoToken ValidarTokenResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarRemessaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarRemessa", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarRemessaRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarRemessaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.DadosImportacao data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarRemessaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarRemessaResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarRemessaResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarRemessaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoImportacao ImportarRemessaResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarRemessaXMLRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarRemessaXML", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarRemessaXMLRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarRemessaXMLRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.DadosImportacaoRemessaXML data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarRemessaXMLResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarRemessaXMLResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarRemessaXMLResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarRemessaXMLResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoImportacao ImportarRemessaXMLResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarRemessaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarRemessa", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ConsultarRemessaRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ConsultarRemessaRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.DadosConsulta data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ConsultarRemessaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ConsultarRemessaResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ConsultarRemessaResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ConsultarRemessaResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoConsulta ConsultarRemessaResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarDocumentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarDocumento", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarDocumentoRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarDocumentoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.DadosImportacaoDoctos data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarDocumentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarDocumentoResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarDocumentoResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarDocumentoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoImportacaoDoctos ImportarDocumentoResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarCedentesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarCedentes", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarCedentesRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarCedentesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.DadosImportacaoCedentes data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ImportarCedentesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ImportarCedentesResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ImportarCedentesResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ImportarCedentesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoImportacaoCedentes ImportarCedentesResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ObtemTicketLoginRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtemTicketLogin", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ObtemTicketLoginRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ObtemTicketLoginRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.DadosAplicacao data;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ObtemTicketLoginResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtemTicketLoginResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ObtemTicketLoginResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ObtemTicketLoginResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoTicketLogin ObtemTicketLoginResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ObtemVersaoArquivosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtemVersaoArquivos", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ObtemVersaoArquivosRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ObtemVersaoArquivosRequestBody {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ObtemVersaoArquivosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ObtemVersaoArquivosResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.ObtemVersaoArquivosResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ObtemVersaoArquivosResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public BelneNix.RetornoVersoesRQC ObtemVersaoArquivosResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadArquivoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadArquivo", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.DownloadArquivoRequestBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DownloadArquivoRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string arquivo;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class DownloadArquivoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="DownloadArquivoResponse", Namespace="http://tempuri.org/", Order=0)]
        public BelneNix.DownloadArquivoResponseBody Body;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class DownloadArquivoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public byte[] DownloadArquivoResult;
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoToken", Namespace="http://tempuri.org/")]
    public partial class RetornoToken : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BelneNix.SituaRetorno Situacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Mensagem { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosImportacao", Namespace="http://tempuri.org/")]
    public partial class DadosImportacao : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string Arquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string NomeArquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string Token { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoImportacao", Namespace="http://tempuri.org/")]
    public partial class RetornoImportacao : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BelneNix.SituaRetorno Situacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Mensagem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int NroRemessa { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosConsulta", Namespace="http://tempuri.org/")]
    public partial class DadosConsulta : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NroRemessa { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Token { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoConsulta", Namespace="http://tempuri.org/")]
    public partial class RetornoConsulta : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BelneNix.SituaRetorno Situacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Mensagem { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string SitRemessa { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosImportacaoDoctos", Namespace="http://tempuri.org/")]
    public partial class DadosImportacaoDoctos : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int NroRemessa { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public int TipoArquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public byte[] Arquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string NomeArquivo { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string Token { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoImportacaoDoctos", Namespace="http://tempuri.org/")]
    public partial class RetornoImportacaoDoctos : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BelneNix.SituaRetorno Situacao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Mensagem { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoVersoesRQC", Namespace="http://tempuri.org/")]
    public partial class RetornoVersoesRQC : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public BelneNix.VersaoArquivo[] Arquivos { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VersaoArquivo", Namespace="http://tempuri.org/")]
    public partial class VersaoArquivo : object {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string Nome { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string Versao { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public long Tamanho { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosImportacaoRemessaXML", Namespace="http://tempuri.org/")]
    public partial class DadosImportacaoRemessaXML : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosImportacaoCedentes", Namespace="http://tempuri.org/")]
    public partial class DadosImportacaoCedentes : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoImportacaoCedentes", Namespace="http://tempuri.org/")]
    public partial class RetornoImportacaoCedentes : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DadosAplicacao", Namespace="http://tempuri.org/")]
    public partial class DadosAplicacao : object {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetornoTicketLogin", Namespace="http://tempuri.org/")]
    public partial class RetornoTicketLogin : object {
    }
}
