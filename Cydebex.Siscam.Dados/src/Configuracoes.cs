/*
 * Settings for document routing and for publishing document movements to an external service.
 * ServicosConfiguracao holds the service address and credentials, and builds and caches its base
 * and login URIs. It answers routing questions by searching the values of its type-mapping and
 * protocolable-type dictionaries. The other classes only hold type lists and defaults.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cydebex.Siscam.Dados.Models;

namespace Cydebex.Siscam.Dados
{
    public class ReplicacaoAutomaticaTramitacao
    {
        /// <summary>
        /// Códigos dos tipos de documento que devem sofrer replicação automática de tramitações dos documentos relacionados
        /// </summary>
        public TipoDocumentoModel[] TipoDocumento { get; set; }
    }

    public class UsarTramitacaoDocumentoPrincipal
    {
        /// <summary>
        /// Códigos dos tipos de documento que devem utilizar a tramitação do documento principal em detrimento à de seus relacionados
        /// </summary>
        public TipoDocumentoModel[] TipoDocumento { get; set; }
    }

    public class LegislacaoConfiguracaoVinculoExterno
    {
        public TipoLegislacaoConfiguracaoVinculoExterno Tipo { get; set; }
        public string BaseUrl { get; set; }
        public string ModuloNorma { get; set; }
        public bool Anual { get; set; }
    }

    public class ServicosTipoDocumentoProtocolizavelConfiguracao
    {
        public long TipoDocumentoId { get; set; }
        public long SubTipoId { get; set; }
    }

    /// <summary>
    /// Pairs an origin type and subtype with a destination type and subtype. The lookups below
    /// search the dictionary values by Origem or Destino and never read the key.
    /// </summary>
    public class ServicosTipoDocumentoConfiguracao
    {
        public long Origem { get; set; }
        public long OrigemSubTipo { get; set; }
        public long Destino { get; set; }
        public long DestinoSubTipo { get; set; }
    }

    public class ServicosConfiguracao
    {
        public string Endpoint { get; set; }
        private Uri _endpointUri;
        /// <summary>
        /// Built on first read and cached, so later changes to Endpoint are not picked up. The
        /// trailing slash matters because a relative URI replaces the base's last segment: a base
        /// ending in "api" combined with "Account/Login" drops "api", while one ending in "api/"
        /// keeps it.
        /// </summary>
        public Uri EndpointUri
        {
            get
            {
                if (_endpointUri != null)
                    return _endpointUri;
                var endpoint = Endpoint;
                if (!endpoint.EndsWith("/"))
                    endpoint += "/";
                return _endpointUri = new Uri(endpoint);
            }
        }

        public string Username { get; set; }
        public string Password { get; set; }

        private Uri _loginEndpointUri;
        public Uri LoginEndpointUri
        {
            get { return _loginEndpointUri ?? (_loginEndpointUri = new Uri(EndpointUri, "Account/Login")); }
        }

        /// <summary>
        /// Tipo de documento utilizado na definição do tipo de documento de destino caso a origem não seja encontrado em TiposDocumento
        /// </summary>
        public long TipoDocumentoPadrao { get; set; }

        /// <summary>
        /// Tipos de documento para o qual é aceito referenciar
        /// </summary>
        public IList<long> Referencias { get; set; }

        /// <summary>
        /// Tipos de documento que devem ser protocolizados antes de ser enviado para publicação externa
        /// </summary> 
        public IDictionary<int, ServicosTipoDocumentoProtocolizavelConfiguracao> Protocolizaveis { get; set; }
        /// <summary>
        /// Tipos de documento para o qual é necessario fazer uma troca antes de se publicar a tramitação
        /// </summary>
        public IDictionary<int,ServicosTipoDocumentoConfiguracao> TiposDocumento { get; set; }

        /// <summary>
        /// Lista de tipos de documento que devem ser publicados automaticamente após a sua tramitação ser publicada
        /// </summary>
        public IList<long> PublicacaoAutomaticaDocumentos { get; set; }

        /// <summary>
        /// Tipos de documento que não estão em PublicacaoAutomaticaDocumentos, terão o valor definido nessa configuração
        /// </summary>
        public bool PublicacaoAutomaticaDocumentosPadrao { get; set; }

        /// <summary>
        /// Returns TipoDocumentoPadrao when the mapping is null or no entry has this Origem. When
        /// several entries match, the first in enumeration order wins, and subtypes are ignored.
        /// For example, with an entry mapping Origem 5 to Destino 9, origin 5 gives 9 and origin 6
        /// gives TipoDocumentoPadrao.
        /// </summary>
        public long GetTipoDocumentoDestinoOuPadrao(long origem)
        {
            if (TiposDocumento == null)
                return TipoDocumentoPadrao;
            var configuracao = TiposDocumento.Values.FirstOrDefault(f => f.Origem == origem);
            return configuracao == null
                ? TipoDocumentoPadrao
                : configuracao.Destino;
        }
        /// <summary>
        /// Reverse lookup that returns the Origem of the first entry with this Destino, or null if
        /// none has it. It reads TiposDocumento directly, so the mapping must be set.
        /// </summary>
        public long? GetTipoDocumentoOrigem(long destino)
        {
            return TiposDocumento.Values.FirstOrDefault(f => f.Destino == destino)?.Origem;
        }

        /// <summary>
        /// A subtype Id above zero narrows the match to entries with that DestinoSubTipo. A missing
        /// subtype, or Id 0, matches on type alone and takes the first such entry's OrigemSubTipo.
        /// For example, type 9 with subtype 3 needs an entry with Destino 9 and DestinoSubTipo 3.
        /// The result is null when nothing matches.
        /// </summary>
        public long? GetSubTipoDocumentoOrigem(DocumentoModel documento)
        {
            long subTipoId = documento.SubTipo?.Id ?? 0;
            if (subTipoId > 0)
            {
                return TiposDocumento.Values.FirstOrDefault(f => f.Destino == documento.TipoDocumento.Id && f.DestinoSubTipo == subTipoId)?.OrigemSubTipo;
            }
            else
            {
                return TiposDocumento.Values.FirstOrDefault(f => f.Destino == documento.TipoDocumento.Id)?.OrigemSubTipo;
            }
        }
        /// <summary>
        /// Tipos de documento para o qual é aceito referenciar
        /// </summary>
        public bool DeveReferenciar(DocumentoModel documento)
        {
            // A null Referencias list means no restriction, so every document type may be
            // referenced.
            return Referencias == null || Referencias.Contains(documento.TipoDocumento.Id);
        }
        /// <summary>
        /// Tipos de documento que precisam ser protocolados antes de que sua tramitação seja publicada no serviço externo
        /// </summary> 
        public bool PodeProtocolar(DocumentoModel documento)
        {
            // A missing subtype counts as 0, so it matches only entries whose SubTipoId is 0. A
            // null Protocolizaveis means no document is protocolable.
            var subTipoId = documento.SubTipo?.Id ?? 0;
            return Protocolizaveis != null && Protocolizaveis.Values.Any(a =>
                a.TipoDocumentoId == documento.TipoDocumento.Id &&
                a.SubTipoId == subTipoId);
        }

        public bool ArquivosDevemEstarAssinados { get; set; }

        /// <summary>
        /// Faz a identificação de pacotes nas tramitações que forem recebidas e realiza um recebimento automático deles
        /// </summary>
        public bool RecebimentoAutomaticoDePacotes { get; set; }
    }

    public class ProtocoloInternoTramitacaoConfiguracao
    {
        public StatusFluxo StatusFluxo { get; set; }
        public TipoDocumentoModel TipoDocumento { get; set; }
        public SubTipoDocumentoModel SubtipoDocumento { get; set; }
        public AutorModel Destinatario { get; set; }
        public TipoModel Objetivo { get; set; }
        public int? Prazo { get; set; }
        /// <summary>
        /// Defaults to true, so a movement is published unless this setting is turned off.
        /// </summary>
        public bool Publicar { get; set; } = true;
    }
}
