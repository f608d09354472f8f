/*
 * Calls the persistence classes directly, with no form involved. Each test writes rows through one
 * bd class, or through raw SQL via Execute.inserir. It then reads them back through another class
 * and checks the entities or DataTable returned. The exact counts asserted, such as two SIG rows
 * or one remaining contact, assume every test starts with empty tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using BancodeDados.Persistencia;
using Classes.Entidades;
using Xunit;

namespace JalbeTix.Tests
{
    /// <summary>The persistence library called directly, as callers with no screen do.</summary>
    public class BancoTests : TestBase
    {
        [Fact]
        public void AgendaIncluiAlteraLeListaEExclui()
        {
            // The contacts go in out of alphabetical order, so the next assertion proves that
            // retornarLotes sorts by name rather than by insertion order.
            bdAgenda.incluirAgenda(new eAgenda { NomeContato = "Zélia", DDD = "21", Telefone = "2222", OBS = "portaria" });
            bdAgenda.incluirAgenda(new eAgenda { NomeContato = "Ana", DDD = "24", Telefone = "1111", OBS = "" });
            var lista = bdAgenda.retornarLotes("", new List<eAgenda>());
            Assert.Equal(new[] { "Ana", "Zélia" }, lista.Select(a => a.NomeContato));

            // Zélia is index 1 only because of that sort. Her AgendaID comes from the list that
            // was read back, not from the object passed to incluirAgenda.
            var zelia = lista[1];
            zelia.Telefone = "3333";
            bdAgenda.alterarLotes(zelia);
            // Re-reading the row checks that only Telefone changed and that DDD, OBS and the name
            // survived the update.
            var lida = bdAgenda.selecionarAgenda(zelia.AgendaID, new eAgenda());
            Assert.Equal(new[] { "Zélia", "21", "3333", "portaria" }, new[] { lida.NomeContato, lida.DDD, lida.Telefone, lida.OBS });

            // Single fails if the delete removed nothing or removed both rows, so this checks that
            // exactly Zélia went.
            bdAgenda.excluirAgenda(zelia.AgendaID);
            Assert.Equal("Ana", bdAgenda.retornarLotes("", new List<eAgenda>()).Single().NomeContato);
        }

        [Fact]
        public void CargaInsertGravaEBdSigLe()
        {
            // cargaInsert takes a batch of raw INSERT texts. The values are all strings, and the
            // first row leaves PAGAMENTO and VALORPAGO empty.
            bdMensalidadeCondominio.cargaInsert(new ArrayList {
                "INSERT INTO T_SIG(LoteID, VENCIMENTO, VALOR, COTAEXTRA, FUNDO13, PAGAMENTO, VALORPAGO) VALUES (7, '10/03/2024', '150,00', '10,5', '0', '', '')",
                "INSERT INTO T_SIG(LoteID, VENCIMENTO, VALOR, COTAEXTRA, FUNDO13, PAGAMENTO, VALORPAGO) VALUES (8, '10/04/2024', '150,00', '0', '0', '12/04/2024', '150,00')" });
            // The rows are sorted by LoteID here because the test does not rely on the order
            // selecionarTODOS returns.
            var sig = bdSIG.selecionarTODOS(new List<eSIG>()).OrderBy(s => s.LoteID).ToList();
            Assert.Equal(2, sig.Count);
            Assert.Equal(new DateTime(2024, 3, 10), sig[0].DataVencimento);
            // CotaExtra and ValorPago come back as strings, so they are parsed to decimal before
            // they are compared.
            Assert.Equal(10.5m, decimal.Parse(sig[0].CotaExtra));
            // An empty PAGAMENTO string is read as DateTime.MinValue rather than failing.
            Assert.Equal(DateTime.MinValue, sig[0].DataPagamentoEfetuado);
            Assert.Equal(new DateTime(2024, 4, 12), sig[1].DataPagamentoEfetuado);
            Assert.Equal(150m, decimal.Parse(sig[1].ValorPago));
        }

        [Fact]
        public void ParcelasDoAcordoEInadimplenteComSeuProprietario()
        {
            // selecionarAcordoInserido returns the new agreement's id as text, hence the
            // int.Parse. The parcel count is expected to match NumeroParcelas "4".
            bdAcordo.incluirAcordo(new eAcordo { LoteID = 3, DataAcordo = "01/12/2026", ValorTotal = "100", ValorAcordo = "100", NumeroParcelas = "4" });
            Assert.Equal(4, bdAcordo.selecionarTotalParcelaAcordo(int.Parse(bdAcordo.selecionarAcordoInserido())));

            // Two owners exist so that the query must reach Bruno through lot 3's CondominoID, not
            // just take the first owner.
            Execute.inserir("INSERT INTO T_CONDOMINO(CondominoID, NomeProprietario) VALUES (1, 'Ana')");
            Execute.inserir("INSERT INTO T_CONDOMINO(CondominoID, NomeProprietario) VALUES (2, 'Bruno')");
            Execute.inserir("INSERT INTO T_LOTE(LoteID, CondominoID) VALUES (3, 2)");
            // The due date is ten days before today and no payment is recorded, which is what
            // makes the fee show up as unpaid.
            bdMensalidadeCondominio.incluirMensalidadeCondominio(new eMensalidadeCondominio { LoteID = 3, DataVencimento = DateTime.Today.AddDays(-10), Valor = 100 });
            var inadimplente = bdMensalidadeCondominio.retornarMensalidadeCondominioPorLoteeProprietarioNaoPagas("3");
            Assert.Equal("Bruno", inadimplente.Rows.Cast<System.Data.DataRow>().Single()[0]);
        }
    }
}
