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
}
