/*
 * Builds the NHibernate by-code mapping model for the data layer by registering class-mapping
 * types on a ModelMapper and compiling them into one HbmMapping. Construir is the entry point: it
 * creates a fresh ModelMapper, picks either the local set or the synchronization set, and compiles
 * whatever was registered. The local set is layered, because Adicionar first runs AdicionarSimples
 * and then appends further types, while AdicionarSincronizacao stands alone. In both sets the
 * vendor argument only decides which document-type mapping is used, and Oracle gets its own
 * variant. The registration methods are public, so a caller may also fill its own ModelMapper and
 * compile it separately.
 */
namespace Cydebex.Siscam.Dados
{
    using NHibernate;
    using NHibernate.Cfg;
    using NHibernate.Cfg.MappingSchema;
    using NHibernate.Mapping.ByCode;
    using NHibernate.SqlCommand;
    using NHibernate.Tool.hbm2ddl;
    using Cydebex.Siscam.Dados.Mappings;

    /// <summary>
    /// Holds no state. Every method works only on the ModelMapper it is given or creates, so
    /// separate calls on separate mappers share nothing through this class.
    /// </summary>
    public static class Mapeamento
    {
        /// <summary>
        /// Registers the synchronization set on the given mapper. Most of these are Sync variants,
        /// mixed with shared mappings such as PartidoMapping, PessoaMapping or UsuarioMapping that
        /// the local set registers too. It does not call AdicionarSimples, so this method and
        /// Adicionar are alternatives rather than layers. Registering both on one mapper would put
        /// a Sync and a Local mapping for the same record type side by side. Nothing is compiled
        /// here. The mapper only records each type's customizations until Construir compiles them.
        /// </summary>
        public static void AdicionarSincronizacao(TipoBancoDados tipo, ModelMapper modelMapper)
        {
            // AddMapping<T> creates an instance of T and records the customizations its
            // constructor declares. Each mapping type therefore needs a parameterless constructor
            // for this generic call to compile.
            modelMapper.AddMapping<TipoBaseSyncMapping>();
            modelMapper.AddMapping<TipoSyncMapping>();
            modelMapper.AddMapping<TipoNumeracaoMapping>();
            modelMapper.AddMapping<SubTipoDocumentoMapping>();
            modelMapper.AddMapping<TipoPorAutorSyncMapping>();
            modelMapper.AddMapping<SubTipoPorAutorSyncMapping>();
            modelMapper.AddMapping<TipoPorAutorSyncMapping>();
            modelMapper.AddMapping<PartidoMapping>();
            modelMapper.AddMapping<CaixaSyncMapping>();
            modelMapper.AddMapping<CaixaDocumentoSyncMapping>();
            // Only the Oracle member of TipoBancoDados selects the Oracle document-type mapping,
            // and every other value falls to the generic TipoDocumentoMapping. Exactly one of the
            // two is registered, so the model never carries both. Example: tipo = Oracle gives
            // TipoDocumentoOracleMapping here and in AdicionarSimples alike.
            if (tipo == TipoBancoDados.Oracle)
            {
                modelMapper.AddMapping<TipoDocumentoOracleMapping>();
            }
            else
            {
                modelMapper.AddMapping<TipoDocumentoMapping>();
            }
            // From here on nothing depends on tipo, so the rest of the synchronization model is
            // the same for every database vendor.
            modelMapper.AddMapping<TipoDocumentoAutorSyncMapping>();
            modelMapper.AddMapping<TipoDocumentoCampoSyncMapping>();
            modelMapper.AddMapping<TipoDocumentoVinculoMapping>();
            modelMapper.AddMapping<TipoDocumentoVinculoDadosSyncMapping>();
            modelMapper.AddMapping<TipoPorDocumentoSyncMapping>();
            modelMapper.AddMapping<DocumentoSyncMapping>();
            modelMapper.AddMapping<DocumentoValorSyncMapping>();
            modelMapper.AddMapping<DocumentoDataSyncMapping>();
            modelMapper.AddMapping<DocumentoVinculoSyncMapping>();
            modelMapper.AddMapping<DocumentoGeolocalizacaoSyncMapping>();
            modelMapper.AddMapping<PublicacaoSyncMapping>();
            modelMapper.AddMapping<ClassificacaoSyncMapping>();
            modelMapper.AddMapping<AlteracaoSyncMapping>();
            modelMapper.AddMapping<ProtocoloSyncMapping>();
            modelMapper.AddMapping<ProtocoloInternoSyncMapping>();
            modelMapper.AddMapping<ProtocoloInternoAutorSyncMapping>();
            modelMapper.AddMapping<ProtocoloInternoArquivoSyncMapping>();
            modelMapper.AddMapping<ProtocoloInternoValorSyncMapping>();
            modelMapper.AddMapping<TramitacaoRegraSyncMapping>();
            modelMapper.AddMapping<TramitacaoSyncMapping>();
            modelMapper.AddMapping<FluxoNotificacaoRegraSyncMapping>();
            modelMapper.AddMapping<FluxoNotificacaoSyncMapping>();
            modelMapper.AddMapping<FluxoMapping>();
            modelMapper.AddMapping<AutorSyncMapping>();
            modelMapper.AddMapping<ComposicaoMapping>();
            modelMapper.AddMapping<ComposicaoAutorSyncMapping>();
            modelMapper.AddMapping<ComissaoMapping>();
            modelMapper.AddMapping<ComissaoTemporariaMapping>();
            modelMapper.AddMapping<MesaMapping>();
            modelMapper.AddMapping<CorrespondenteMapping>();
            modelMapper.AddMapping<EnderecoSyncMapping>();
            modelMapper.AddMapping<PessoaMapping>();
            modelMapper.AddMapping<PessoaEnderecoMapping>();
            modelMapper.AddMapping<PessoaDadosSyncMapping>();
            modelMapper.AddMapping<FuncionarioMapping>();
            modelMapper.AddMapping<PoliticoMapping>();
            modelMapper.AddMapping<MudancaPartidariaSyncMapping>();
            modelMapper.AddMapping<DeclaracaoSyncMapping>();
            modelMapper.AddMapping<DocumentoAutorSyncMapping>();
            modelMapper.AddMapping<LegislaturaSyncMapping>();
            modelMapper.AddMapping<LegislaturaAutorSyncMapping>();
            modelMapper.AddMapping<EleicaoSyncMapping>();
            modelMapper.AddMapping<EleicaoAutorSyncMapping>();
            modelMapper.AddMapping<SessaoSyncMapping>();
            modelMapper.AddMapping<SessaoLegislativaSyncMapping>();
            modelMapper.AddMapping<SessaoDocumentoMapping>();
            modelMapper.AddMapping<SessaoDocumentoVinculoSyncMapping>();
            modelMapper.AddMapping<ListaFrequenciaSyncMapping>();
            modelMapper.AddMapping<FrequenciaSyncMapping>();
            modelMapper.AddMapping<TribunaSyncMapping>();
            modelMapper.AddMapping<ModuloSyncMapping>();
            modelMapper.AddMapping<EntidadeSyncMapping>();
            modelMapper.AddMapping<GrupoMapping>();
            modelMapper.AddMapping<UsuarioMapping>();
            modelMapper.AddMapping<PermissaoSyncMapping>();
            modelMapper.AddMapping<GrupoUsuarioSyncMapping>();
            modelMapper.AddMapping<ModuloMenuSyncMapping>();
            modelMapper.AddMapping<ModuloMenuFavoritoSyncMapping>();
            modelMapper.AddMapping<ModuloTipoDocumentoSyncMapping>();
            modelMapper.AddMapping<ModuloTipoNumeracaoSyncMapping>();
            modelMapper.AddMapping<ModuloVinculoSyncMapping>();
            modelMapper.AddMapping<AutorUsuarioSyncMapping>();
            modelMapper.AddMapping<VotacaoSyncMapping>();
            modelMapper.AddMapping<VotoSyncMapping>();
            modelMapper.AddMapping<ModeloSyncMapping>();
            modelMapper.AddMapping<ArquivoSyncMapping>();
            modelMapper.AddMapping<ArquivoDadosSyncMapping>();
            modelMapper.AddMapping<ArquivoDocumentoMapping>();
            modelMapper.AddMapping<ArquivoCaixaMapping>();
            modelMapper.AddMapping<ArquivoAutorMapping>();
            modelMapper.AddMapping<AtribuicaoSyncMapping>();
            modelMapper.AddMapping<ConfiguracaoSyncMapping>();
            // SincronizacaoMapping and AgendaSincronizacaoMapping have no Sync or Local suffix and
            // are registered by both sets. Their entities are mapped the same way whichever set
            // Construir picks.
            modelMapper.AddMapping<SincronizacaoMapping>();
            modelMapper.AddMapping<AgendaSincronizacaoMapping>();
            modelMapper.AddMapping<RecessoSyncMapping>();
            modelMapper.AddMapping<FeriadoMapping>();
            modelMapper.AddMapping<AuditoriaSyncMapping>();
            modelMapper.AddMapping<AuditoriaDadosSyncMapping>();
            modelMapper.AddMapping<TelefoneSyncMapping>();
            modelMapper.AddMapping<ContatoSyncMapping>();
            modelMapper.AddMapping<DestaqueSyncMapping>();
            modelMapper.AddMapping<DependenteSyncMapping>();
            modelMapper.AddMapping<AssessorSyncMapping>();
            modelMapper.AddMapping<TipoComposicaoSessaoSyncMapping>();
            modelMapper.AddMapping<TipoComposicaoSessaoGrupoSyncMapping>();
            modelMapper.AddMapping<EtiquetaSyncMapping>();
            modelMapper.AddMapping<EtiquetaTermicaMapping>();
            modelMapper.AddMapping<EtiquetaFolhaMapping>();
            modelMapper.AddMapping<ContratoMapping>();
            modelMapper.AddMapping<ContratoAlteracaoSyncMapping>();
            modelMapper.AddMapping<LicitacaoMapping>();
            modelMapper.AddMapping<LicitacaoParticipanteSyncMapping>();
            modelMapper.AddMapping<SolicitacaoViagemMapping>();
            modelMapper.AddMapping<NormaComposicaoSyncMapping>();
            modelMapper.AddMapping<NormaAlteracaoSyncMapping>();
            modelMapper.AddMapping<NormaAlteracaoComposicaoSyncMapping>();
            modelMapper.AddMapping<RegraResultadoVotacaoSyncMapping>();
            modelMapper.AddMapping<DefinicaoAutoriaDocumentoSyncMapping>();
            modelMapper.AddMapping<QuantidadeAssinaturaSyncMapping>();
            modelMapper.AddMapping<PermissaoDocumentoSyncMapping>();
            modelMapper.AddMapping<PlanoClassificacaoBaseSyncMapping>();
            modelMapper.AddMapping<PlanoClassificacaoMapping>();
            // PlanoClassificacaoMapping and TemporalidadeCaixaDocumentoMapping are also shared
            // with the local set. The classification types around them come as Sync variants here
            // and as Local variants in AdicionarSimples.
            modelMapper.AddMapping<TemporalidadeCaixaDocumentoMapping>();
            modelMapper.AddMapping<TipoDocumentoPlanoClassificacaoSyncMapping>();
            modelMapper.AddMapping<DocumentoPlanoClassificacaoSyncMapping>();
            modelMapper.AddMapping<ArquivoAssinaturaDigitalSyncMapping>();
            modelMapper.AddMapping<ArquivoAssinaturaDigitalVinculoSyncMapping>();
            modelMapper.AddMapping<DocumentoTextoSyncMapping>();
            modelMapper.AddMapping<AcervoSyncMapping>();
            modelMapper.AddMapping<AcervoArquivoSyncMapping>();
            modelMapper.AddMapping<TemplateDocumentoSyncMapping>();
            modelMapper.AddMapping<TemplateArquivoDocumentoSyncMapping>();
            modelMapper.AddMapping<TemplateDocumentoAutorSyncMapping>();
            modelMapper.AddMapping<TemplateDocumentoClassificacaoSyncMapping>();
            modelMapper.AddMapping<ArquivoDocumentoBloqueadoSyncMapping>();
            modelMapper.AddMapping<DocumentoReferenciaSyncMapping>();
            modelMapper.AddMapping<FluxoPastaSyncMapping>();
            modelMapper.AddMapping<NotificacaoSyncMapping>();
        }

        /// <summary>
        /// Registers the full local set: everything from AdicionarSimples, then the types from
        /// ComissaoMapping down to NotificacaoLocalMapping. A caller that wants the model without
        /// those appended types calls AdicionarSimples directly instead.
        /// </summary>
        public static void Adicionar(TipoBancoDados tipo, ModelMapper modelMapper)
        {
            // Runs first and is not repeated below. None of the types appended after it is
            // registered by AdicionarSimples, so the two parts do not overlap.
            AdicionarSimples(tipo, modelMapper);

            modelMapper.AddMapping<ComissaoMapping>();
            modelMapper.AddMapping<ComissaoTemporariaMapping>();
            modelMapper.AddMapping<MesaMapping>();
            modelMapper.AddMapping<CorrespondenteMapping>();
            // EnderecoLocalMapping and the other Local types in this block have Sync counterparts
            // in AdicionarSincronizacao. PessoaMapping, PessoaEnderecoMapping, FuncionarioMapping
            // and PoliticoMapping are registered unchanged by both sets.
            modelMapper.AddMapping<EnderecoLocalMapping>();
            modelMapper.AddMapping<PessoaMapping>();
            modelMapper.AddMapping<PessoaEnderecoMapping>();
            modelMapper.AddMapping<PessoaDadosLocalMapping>();
            modelMapper.AddMapping<FuncionarioMapping>();
            modelMapper.AddMapping<PoliticoMapping>();
            modelMapper.AddMapping<MudancaPartidariaLocalMapping>();
            modelMapper.AddMapping<DeclaracaoLocalMapping>();
            modelMapper.AddMapping<ContatoLocalMapping>();
            modelMapper.AddMapping<DependenteLocalMapping>();
            modelMapper.AddMapping<AssessorLocalMapping>();
            modelMapper.AddMapping<LicitacaoMapping>();
            modelMapper.AddMapping<LicitacaoParticipanteLocalMapping>();
            modelMapper.AddMapping<SolicitacaoViagemMapping>();
            // NovidadeLocalMapping has no counterpart in the synchronization set. Of the models
            // Construir builds, that entity appears only in the one built with sincronizacao =
            // false.
            modelMapper.AddMapping<NovidadeLocalMapping>();
            modelMapper.AddMapping<NotificacaoLocalMapping>();
        }

        /// <summary>
        /// Registers the local set without the types Adicionar appends afterwards. It also
        /// registers EtiquetaTextoPlanoMapping and EtiquetaHtmlMapping, which the synchronization
        /// set leaves out. Because it is public, it can be called on its own to build a smaller
        /// local model.
        /// </summary>
        public static void AdicionarSimples(TipoBancoDados tipo, ModelMapper modelMapper)
        {
            // Both DocumentoTextoMapping and DocumentoTextoLocalMapping are registered here. The
            // synchronization set registers only DocumentoTextoSyncMapping for this entity.
            modelMapper.AddMapping<DocumentoTextoMapping>();
            modelMapper.AddMapping<DocumentoTextoLocalMapping>();
            modelMapper.AddMapping<TipoBaseLocalMapping>();
            modelMapper.AddMapping<TipoLocalMapping>();
            modelMapper.AddMapping<TipoNumeracaoMapping>();
            modelMapper.AddMapping<SubTipoDocumentoMapping>();
            modelMapper.AddMapping<TipoPorAutorLocalMapping>();
            modelMapper.AddMapping<SubTipoPorAutorLocalMapping>();
            modelMapper.AddMapping<TipoPorAutorLocalMapping>();
            modelMapper.AddMapping<CaixaLocalMapping>();
            modelMapper.AddMapping<CaixaDocumentoLocalMapping>();
            // Same vendor switch as in AdicionarSincronizacao: Oracle gets
            // TipoDocumentoOracleMapping and any other tipo gets TipoDocumentoMapping. This is the
            // only place in this method where tipo is read.
            if (tipo == TipoBancoDados.Oracle)
            {
                modelMapper.AddMapping<TipoDocumentoOracleMapping>();
            }
            else
            {
                modelMapper.AddMapping<TipoDocumentoMapping>();
            }
            modelMapper.AddMapping<TipoDocumentoCampoLocalMapping>();
            modelMapper.AddMapping<TipoDocumentoAutorLocalMapping>();
            modelMapper.AddMapping<TipoDocumentoVinculoMapping>();
            modelMapper.AddMapping<TipoDocumentoVinculoDadosLocalMapping>();
            modelMapper.AddMapping<TipoPorDocumentoLocalMapping>();
            modelMapper.AddMapping<DocumentoLocalMapping>();
            modelMapper.AddMapping<DocumentoValorLocalMapping>();
            modelMapper.AddMapping<DocumentoDataLocalMapping>();
            modelMapper.AddMapping<DocumentoVinculoLocalMapping>();
            modelMapper.AddMapping<DocumentoGeolocalizacaoLocalMapping>();
            modelMapper.AddMapping<PublicacaoLocalMapping>();
            modelMapper.AddMapping<ClassificacaoLocalMapping>();
            modelMapper.AddMapping<AlteracaoLocalMapping>();
            modelMapper.AddMapping<ProtocoloLocalMapping>();
            modelMapper.AddMapping<ProtocoloInternoLocalMapping>();
            modelMapper.AddMapping<ProtocoloInternoAutorLocalMapping>();
            modelMapper.AddMapping<ProtocoloInternoArquivoLocalMapping>();
            modelMapper.AddMapping<ProtocoloInternoValorLocalMapping>();
            modelMapper.AddMapping<TramitacaoRegraLocalMapping>();
            modelMapper.AddMapping<TramitacaoLocalMapping>();
            modelMapper.AddMapping<FluxoNotificacaoRegraLocalMapping>();
            modelMapper.AddMapping<FluxoNotificacaoLocalMapping>();
            modelMapper.AddMapping<FluxoMapping>();
            modelMapper.AddMapping<AutorLocalMapping>();
            modelMapper.AddMapping<ComposicaoMapping>();
            modelMapper.AddMapping<ComposicaoAutorLocalMapping>();
            modelMapper.AddMapping<PartidoMapping>();
            modelMapper.AddMapping<DocumentoAutorLocalMapping>();
            modelMapper.AddMapping<LegislaturaLocalMapping>();
            modelMapper.AddMapping<LegislaturaAutorLocalMapping>();
            modelMapper.AddMapping<EleicaoLocalMapping>();
            modelMapper.AddMapping<EleicaoAutorLocalMapping>();
            modelMapper.AddMapping<SessaoLegislativaLocalMapping>();
            modelMapper.AddMapping<SessaoLocalMapping>();
            modelMapper.AddMapping<SessaoDocumentoMapping>();
            modelMapper.AddMapping<SessaoDocumentoVinculoLocalMapping>();
            modelMapper.AddMapping<ListaFrequenciaLocalMapping>();
            modelMapper.AddMapping<FrequenciaLocalMapping>();
            modelMapper.AddMapping<TribunaLocalMapping>();
            modelMapper.AddMapping<ModuloLocalMapping>();
            modelMapper.AddMapping<EntidadeLocalMapping>();
            modelMapper.AddMapping<GrupoMapping>();
            modelMapper.AddMapping<UsuarioMapping>();
            modelMapper.AddMapping<PermissaoLocalMapping>();
            modelMapper.AddMapping<GrupoUsuarioLocalMapping>();
            modelMapper.AddMapping<ModuloMenuLocalMapping>();
            modelMapper.AddMapping<ModuloMenuFavoritoLocalMapping>();
            modelMapper.AddMapping<ModuloTipoDocumentoLocalMapping>();
            modelMapper.AddMapping<ModuloTipoNumeracaoLocalMapping>();
            modelMapper.AddMapping<ModuloVinculoLocalMapping>();
            modelMapper.AddMapping<AutorUsuarioLocalMapping>();
            modelMapper.AddMapping<VotacaoLocalMapping>();
            modelMapper.AddMapping<VotoLocalMapping>();
            modelMapper.AddMapping<ModeloLocalMapping>();
            modelMapper.AddMapping<ArquivoLocalMapping>();
            modelMapper.AddMapping<ArquivoDadosLocalMapping>();
            modelMapper.AddMapping<ArquivoDocumentoMapping>();
            modelMapper.AddMapping<ArquivoCaixaMapping>();
            modelMapper.AddMapping<ArquivoAutorMapping>();
            modelMapper.AddMapping<AtribuicaoLocalMapping>();
            modelMapper.AddMapping<ConfiguracaoLocalMapping>();
            modelMapper.AddMapping<SincronizacaoMapping>();
            modelMapper.AddMapping<AgendaSincronizacaoMapping>();
            modelMapper.AddMapping<RecessoLocalMapping>();
            modelMapper.AddMapping<FeriadoMapping>();
            modelMapper.AddMapping<AuditoriaLocalMapping>();
            modelMapper.AddMapping<AuditoriaDadosLocalMapping>();
            modelMapper.AddMapping<TelefoneLocalMapping>();
            modelMapper.AddMapping<DestaqueLocalMapping>();
            modelMapper.AddMapping<TipoComposicaoSessaoLocalMapping>();
            modelMapper.AddMapping<TipoComposicaoSessaoGrupoLocalMapping>();
            modelMapper.AddMapping<EtiquetaLocalMapping>();
            modelMapper.AddMapping<EtiquetaTermicaMapping>();
            modelMapper.AddMapping<EtiquetaFolhaMapping>();
            modelMapper.AddMapping<EtiquetaTextoPlanoMapping>();
            modelMapper.AddMapping<EtiquetaHtmlMapping>();
            modelMapper.AddMapping<NormaComposicaoLocalMapping>();
            modelMapper.AddMapping<NormaAlteracaoLocalMapping>();
            modelMapper.AddMapping<NormaAlteracaoComposicaoLocalMapping>();
            modelMapper.AddMapping<ContratoMapping>();
            modelMapper.AddMapping<ContratoAlteracaoLocalMapping>();
            modelMapper.AddMapping<RegraResultadoVotacaoLocalMapping>();
            modelMapper.AddMapping<DefinicaoAutoriaDocumentoLocalMapping>();
            modelMapper.AddMapping<QuantidadeAssinaturaLocalMapping>();
            modelMapper.AddMapping<PermissaoDocumentoLocalMapping>();
            modelMapper.AddMapping<PlanoClassificacaoBaseLocalMapping>();
            modelMapper.AddMapping<PlanoClassificacaoMapping>();
            modelMapper.AddMapping<TemporalidadeCaixaDocumentoMapping>();
            modelMapper.AddMapping<TipoDocumentoPlanoClassificacaoLocalMapping>();
            modelMapper.AddMapping<DocumentoPlanoClassificacaoLocalMapping>();
            modelMapper.AddMapping<ArquivoAssinaturaDigitalLocalMapping>();
            modelMapper.AddMapping<ArquivoAssinaturaDigitalVinculoLocalMapping>();
            modelMapper.AddMapping<AcervoLocalMapping>();
            modelMapper.AddMapping<AcervoArquivoLocalMapping>();
            modelMapper.AddMapping<TemplateDocumentoLocalMapping>();
            modelMapper.AddMapping<TemplateArquivoDocumentoLocalMapping>();
            modelMapper.AddMapping<TemplateDocumentoAutorLocalMapping>();
            modelMapper.AddMapping<TemplateDocumentoClassificacaoLocalMapping>();
            modelMapper.AddMapping<ArquivoDocumentoBloqueadoLocalMapping>();
            modelMapper.AddMapping<DocumentoReferenciaLocalMapping>();
            modelMapper.AddMapping<FluxoPastaLocalMapping>();
            // QuantidadeAssinaturaMapping and PermissaoDocumentoMapping are registered in addition
            // to the QuantidadeAssinaturaLocalMapping and PermissaoDocumentoLocalMapping added
            // earlier in this method.
            modelMapper.AddMapping<QuantidadeAssinaturaMapping>();
            modelMapper.AddMapping<PermissaoDocumentoMapping>();
        }

        /// <summary>
        /// Returns a compiled model for a configuration to consume. sincronizacao defaults to
        /// false, so a plain Construir(tipo) yields the full local set from Adicionar. Example:
        /// Construir(TipoBancoDados.Oracle, true) runs AdicionarSincronizacao and returns
        /// TipoDocumentoOracleMapping with the Sync mappings. Construir called with any non-Oracle
        /// value and no flag runs Adicionar and returns TipoDocumentoMapping with the Local
        /// mappings.
        /// </summary>
        public static HbmMapping Construir(TipoBancoDados tipo, bool sincronizacao = false, bool assigned = true)
        {
            // A new mapper per call keeps results independent, so calls with different flags never
            // mix registrations. Nothing is cached either, so every call rebuilds and recompiles
            // the whole set.
            ModelMapper modelMapper = new ModelMapper();

            if (!sincronizacao)
            {
                Adicionar(tipo, modelMapper);
            }
            else
            {
                AdicionarSincronizacao(tipo, modelMapper);
            }

            // Compiles the customizations of every class-mapping type registered above into one
            // HbmMapping. Entities that were not added through AddMapping are not part of the
            // result. The returned object is the form NHibernate's Configuration accepts through
            // its AddMapping or AddDeserializedMapping methods.
            return modelMapper.CompileMappingForAllExplicitlyAddedEntities();
        }
    }
}
