/*
 * Pins down what the SQL of the data classes needs from the Jet engine behind Execute. Day-first
 * date text is written into date columns and compared with month-first # literals, and an empty
 * string is stored as NULL. A query with an impossible date literal must fail. Failing inserts,
 * updates, deletes and selects, whether literal or parameterised, must reach the caller as
 * exceptions.
 */
using System;
using BancodeDados.Persistencia;
using Xunit;

namespace JalbeTix.Tests
{
    /// <summary>What the given SQL relies on from Jet, through Execute as the bdX classes call it.</summary>
    public class JetTests : TestBase
    {
        [Fact]
        public void DataEmTextoPtBrEComparadaEOrdenadaComoData()
        {
            // The empty DataPagamentoEfetuado is what the IS NULL test below matches, so this row
            // is the single result even though both due dates fall inside the BETWEEN range.
            Execute.inserir("INSERT INTO T_PAGAMENTO(LoteID, Valor, DataVencimento, DataPagamentoEfetuado) VALUES (1, '150,5', '13/12/2026 00:00:00', '')");
            Execute.inserir("INSERT INTO T_PAGAMENTO(LoteID, Valor, DataVencimento, DataPagamentoEfetuado) VALUES (2, '20', '02/01/2027', '05/01/2027')");
            var dt = Execute.selecionarDataTable("SELECT LoteID, Valor, DataVencimento FROM T_PAGAMENTO WHERE DataVencimento BETWEEN #12/1/2026# AND #1/31/2027# AND DataPagamentoEfetuado IS NULL ORDER BY DataVencimento DESC");
            Assert.Single(dt.Rows);
            Assert.Equal("150,5", dt.Rows[0]["Valor"].ToString());
            Assert.Equal("13/12/2026 00:00:00", dt.Rows[0]["DataVencimento"].ToString());
            // Compared as text, '13/12/...' would sort after '02/01/...' and put lot 1 first under
            // DESC; lot 2 coming first shows that the column orders as a date.
            dt = Execute.selecionarDataTable("SELECT LoteID FROM T_PAGAMENTO ORDER BY DataVencimento DESC");
            Assert.Equal("2", dt.Rows[0][0].ToString());
        }

        [Fact]
        public void DataInexistenteFalhaComoNoJet()
        {
            Execute.inserir("INSERT INTO T_AGENDA(NomeContato) VALUES ('Ana')");
            Assert.Single(Execute.selecionarDataTable("SELECT * FROM T_AGENDA WHERE #2/28/2024# > #1/1/2024#").Rows);
            // February has no day 30, so this query, otherwise the same as the one above, must
            // throw.
            Assert.ThrowsAny<Exception>(() => Execute.selecionarDataTable("SELECT * FROM T_AGENDA WHERE #2/30/2024# > #1/1/2024#"));
        }

        [Fact]
        public void ComandoQueFalhaChegaAoChamador()
        {
            Assert.ThrowsAny<Exception>(() => Execute.inserir("INSERT INTO T_AGENDA(Inexistente) VALUES (1)"));
            Assert.ThrowsAny<Exception>(() => Execute.inserir("INSERT INTO T_AGENDA(Inexistente) VALUES (?)", 1));
            Assert.ThrowsAny<Exception>(() => Execute.alterar("UPDATE T_AGENDA SET Inexistente = 1"));
            Assert.ThrowsAny<Exception>(() => Execute.excluir("DELETE FROM T_INEXISTENTE"));
            Assert.ThrowsAny<Exception>(() => Execute.selecionarDataTable("SELECT Inexistente FROM T_AGENDA"));
        }
    }
}
