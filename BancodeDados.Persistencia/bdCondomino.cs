/*
 * Builds SQL text for the T_CONDOMINO table and hands it to Execute for inserts, updates, deletes
 * and queries. Text values go through escaparTexto and are placed between single quotes. Numeric
 * IDs are concatenated directly, and lot filters go through filtrarLote. Read methods either
 * return the raw DataTable for grids and reports, or copy each row into eCondomino by column
 * position. Because of that, each SELECT list and the ItemArray indices that read it must change
 * together. Every multi-row query keeps only condominos that have a T_HISTORICO_PROPRIETARIO_LOTE
 * row whose DataFim is null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Classes.Entidades;

namespace BancodeDados.Persistencia
{
    public static class bdCondomino
    {
        /// <summary>
        /// Doubles each single quote, so O'Neil becomes O''Neil and stays inside its quoted
        /// literal. Null passes through as null, and string concatenation turns it into an empty
        /// string, so a null field is written as ''.
        /// </summary>
        private static string escaparTexto(string valor)
        {
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Keeps only digits plus the characters in permitidos, e.g. "12, 15a" with ", " gives "12,
        /// 15". Null input, or nothing left, gives NULL, which matches no lot.
        /// </summary>
        private static string filtrarLote(string lote, string permitidos)
        {
            if (lote == null)
                return "NULL";
            StringBuilder sb = new StringBuilder();
            foreach (char c in lote)
            {
                // permitidos is searched one character at a time, so passing "" keeps digits only,
                // as selecionarCondominoporLote does.
                if (char.IsDigit(c) || permitidos.IndexOf(c) >= 0)
                    sb.Append(c);
            }
            return sb.Length == 0 ? "NULL" : sb.ToString();
        }

        public static void inserirCondomino(eCondomino _Condomino)
        {
            // Columns and VALUES are paired by position, so a new field must go into both lists in
            // the same slot. Every value, dates included, is sent as a quoted string literal, and
            // nothing is converted here.
            string sql = "INSERT INTO T_CONDOMINO(Bairro, " +
            "BairroCorrespondencia, CEP, CEPCorrespondencia, Cidade, " +
            "CidadeCorrespondencia, CPFouCGC, DataNascimento, EmissorRG, Endereco, " +
            " EnderecoCorrespondencia, Estado, EstadoCorrespondencia,  Filiacao, " +
            " Nacionalidade, Naturalidade, NomeProprietario, ReferenciaCondominio, RG, " +
            " Sexo, Telefone, NomeConjugue, RGConjugue, CPFConjugue, EmissorRGConjugue, " +
            " DataEmissaoRGConjugue, NaturalidadeConjugue, DataNascimentoConjugue)" +
            " VALUES ('" + escaparTexto(_Condomino.Bairro) +
            "', '" + escaparTexto(_Condomino.BairroCorrespondencia) +
            "', '" + escaparTexto(_Condomino.CEP) +
            "', '" + escaparTexto(_Condomino.CEPCorrespondencia) +
            "', '" + escaparTexto(_Condomino.Cidade) +
            "', '" + escaparTexto(_Condomino.CidadeCorrespondencia) +
            "', '" + escaparTexto(_Condomino.CPFouCGC) +
            "', '" + escaparTexto(_Condomino.DataNascimento) +
            "', '" + escaparTexto(_Condomino.EmissorRG) +
            "', '" + escaparTexto(_Condomino.Endereco) +
            "', '" + escaparTexto(_Condomino.EnderecoCorrespondencia) +
            "', '" + escaparTexto(_Condomino.Estado) +
            "', '" + escaparTexto(_Condomino.EstadoCorrespondencia) +
            "', '" + escaparTexto(_Condomino.Filiacao) +
            "', '" + escaparTexto(_Condomino.Nacionalidade) +
            "', '" + escaparTexto(_Condomino.Naturalidade) +
            "', '" + escaparTexto(_Condomino.NomeProprietario) +
            "', '" + escaparTexto(_Condomino.ReferenciaCondominio) +
            "', '" + escaparTexto(_Condomino.RG) +
            "', '" + escaparTexto(_Condomino.Sexo) +
            "', '" + escaparTexto(_Condomino.Telefone) +
            "', '" + escaparTexto(_Condomino.NomeConjugue) +
            "', '" + escaparTexto(_Condomino.RGConjugue) +
            "', '" + escaparTexto(_Condomino.CPFConjugue) +
            "', '" + escaparTexto(_Condomino.EmissorRGConjugue) +
            "', '" + escaparTexto(_Condomino.DataEmissaoRGConjugue) +
            "', '" + escaparTexto(_Condomino.NaturalidadeConjugue) +
            "', '" + escaparTexto(_Condomino.DataNascimentoConjugue) + "')";
            Persistencia.Execute.inserir(sql);
        }

        public static void excluirCondomino(int CondominoID)
        {
            // CondominoID is an int, so it is concatenated without quotes.
            string sql = "DELETE FROM T_CONDOMINO WHERE CondominoID = " + CondominoID;
            Persistencia.Execute.excluir(sql);
        }

        public static void alterarCondomino(eCondomino _cond)
        {
            // Every column is overwritten, so a property left null on _cond becomes '' in the row
            // instead of keeping its stored value. Load the record first, for example with
            // selecionarCondomino, before changing fields. The row is chosen by _cond.CondominoID.
            string sql = "UPDATE T_CONDOMINO SET " +
                " Bairro = '" + escaparTexto(_cond.Bairro) +
                "', BairroCorrespondencia = '" + escaparTexto(_cond.BairroCorrespondencia) +
                "', CEP = '" + escaparTexto(_cond.CEP) +
                "', CEPCorrespondencia = '" + escaparTexto(_cond.CEPCorrespondencia) +
                "', Cidade = '" + escaparTexto(_cond.Cidade) +
                "', CidadeCorrespondencia = '" + escaparTexto(_cond.CidadeCorrespondencia) +
                "', CPFouCGC = '" + escaparTexto(_cond.CPFouCGC) +
                "', DataNascimento = '" + escaparTexto(_cond.DataNascimento) +
                "', EmissorRG = '" + escaparTexto(_cond.EmissorRG) +
                "', Endereco = '" + escaparTexto(_cond.Endereco) +
                "', EnderecoCorrespondencia = '" + escaparTexto(_cond.EnderecoCorrespondencia) +
                "', Estado = '" + escaparTexto(_cond.Estado) +
                "', EstadoCorrespondencia = '" + escaparTexto(_cond.EstadoCorrespondencia) +
                "', Filiacao = '" + escaparTexto(_cond.Filiacao) +
                "', Nacionalidade = '" + escaparTexto(_cond.Nacionalidade) +
                "', Naturalidade = '" + escaparTexto(_cond.Naturalidade) +
                "', NomeProprietario = '" + escaparTexto(_cond.NomeProprietario) +
                "', ReferenciaCondominio = '" + escaparTexto(_cond.ReferenciaCondominio) +
                "', RG = '" + escaparTexto(_cond.RG) +
                "', Sexo = '" + escaparTexto(_cond.Sexo) +
                "', Telefone = '" + escaparTexto(_cond.Telefone) +
                "', NomeConjugue = '" + escaparTexto(_cond.NomeConjugue) +
                "', RGConjugue = '" + escaparTexto(_cond.RGConjugue) +
                "', CPFConjugue = '" + escaparTexto(_cond.CPFConjugue) +
                "', EmissorRGConjugue = '" + escaparTexto(_cond.EmissorRGConjugue) +
                "', DataEmissaoRGConjugue = '" + escaparTexto(_cond.DataEmissaoRGConjugue) +
                "', NaturalidadeConjugue = '" + escaparTexto(_cond.NaturalidadeConjugue) +
                "', DataNascimentoConjugue = '" + escaparTexto(_cond.DataNascimentoConjugue) +
                "' WHERE CondominoID = " + _cond.CondominoID;
            Execute.alterar(sql);
        }

        /// <summary>
        /// Fills the caller's _cond in place and returns that same object. The ID must exist:
        /// Rows[0] is read without checking the row count, so no matching row throws, unlike
        /// selecionarFuncionario, which checks.
        /// </summary>
        public static eCondomino selecionarCondomino(int CondominoID, eCondomino _cond)
        {

            // This SELECT order differs from the INSERT order, because Estado and
            // EstadoCorrespondencia come after Telefone. The indices below follow this list, so
            // Estado is read from index 20, not 11.
            string sql = "SELECT CondominoID, Bairro, " +
            "BairroCorrespondencia, CEP, CEPCorrespondencia, Cidade, " +
            "CidadeCorrespondencia, CPFouCGC, DataNascimento, EmissorRG, Endereco, " +
            " EnderecoCorrespondencia, Filiacao, Nacionalidade, Naturalidade, NomeProprietario, ReferenciaCondominio, RG, " +
            "Sexo, Telefone, Estado, EstadoCorrespondencia, " +
            " NomeConjugue, RGConjugue, CPFConjugue, EmissorRGConjugue, DataEmissaoRGConjugue, NaturalidadeConjugue, " +
            " DataNascimentoConjugue " +
            " FROM T_CONDOMINO WHERE CondominoID = " + CondominoID;

            DataTable dt = new DataTable();
            // The empty DataTable created above is replaced by the one Execute returns.
            dt = Execute.selecionarDataTable(sql);
            // The key is read as text and converted with int.Parse.
            _cond.CondominoID = int.Parse(dt.Rows[0].ItemArray[0].ToString());
            // DBNull.ToString gives an empty string, so a NULL column arrives as "" rather than
            // null.
            _cond.Bairro = dt.Rows[0].ItemArray[1].ToString();
            _cond.BairroCorrespondencia = dt.Rows[0].ItemArray[2].ToString();
            _cond.CEP = dt.Rows[0].ItemArray[3].ToString();
            _cond.CEPCorrespondencia = dt.Rows[0].ItemArray[4].ToString();
            _cond.Cidade = dt.Rows[0].ItemArray[5].ToString();
            _cond.CidadeCorrespondencia = dt.Rows[0].ItemArray[6].ToString();
            _cond.CPFouCGC = dt.Rows[0].ItemArray[7].ToString();
            _cond.DataNascimento = dt.Rows[0].ItemArray[8].ToString();
            _cond.EmissorRG = dt.Rows[0].ItemArray[9].ToString();
            _cond.Endereco = dt.Rows[0].ItemArray[10].ToString();
            _cond.EnderecoCorrespondencia = dt.Rows[0].ItemArray[11].ToString();
            _cond.Filiacao = dt.Rows[0].ItemArray[12].ToString();
            _cond.Nacionalidade = dt.Rows[0].ItemArray[13].ToString();
            _cond.Naturalidade = dt.Rows[0].ItemArray[14].ToString();
            _cond.NomeProprietario = dt.Rows[0].ItemArray[15].ToString();
            _cond.ReferenciaCondominio = dt.Rows[0].ItemArray[16].ToString();
            _cond.RG = dt.Rows[0].ItemArray[17].ToString();
            _cond.Sexo = dt.Rows[0].ItemArray[18].ToString();
            _cond.Telefone = dt.Rows[0].ItemArray[19].ToString();
            _cond.Estado = dt.Rows[0].ItemArray[20].ToString();
            _cond.EstadoCorrespondencia = dt.Rows[0].ItemArray[21].ToString();
            _cond.NomeConjugue = dt.Rows[0].ItemArray[22].ToString();
            _cond.RGConjugue = dt.Rows[0].ItemArray[23].ToString();
            _cond.CPFConjugue = dt.Rows[0].ItemArray[24].ToString();
            _cond.EmissorRGConjugue = dt.Rows[0].ItemArray[25].ToString();
            _cond.DataEmissaoRGConjugue = dt.Rows[0].ItemArray[26].ToString();
            _cond.NaturalidadeConjugue = dt.Rows[0].ItemArray[27].ToString();
            _cond.DataNascimentoConjugue = dt.Rows[0].ItemArray[28].ToString();

            return _cond;
        }

        /// <summary>
        /// The inner join with T_LOTE yields one row per lot. A condomino owning lots 3 and 7
        /// appears twice, and one with no lot does not appear. Rows are sorted by lot number.
        /// </summary>
        public static DataTable selecionarCondominosGrid()
        {
            String sql = "SELECT C.CondominoID, L.LoteID, C.NomeProprietario, C.Telefone, C.CPFouCGC "+
                "FROM T_CONDOMINO C inner join T_LOTE L " + 
                "ON(C.CondominoID = L.CondominoID) "+
                "WHERE C.CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) "+
                "ORDER BY L.LOTEID";

            DataTable dtCondoMino = new DataTable();
            dtCondoMino = Execute.selecionarDataTable(sql);
            return dtCondoMino;
        }
        public static DataTable selecionarCondominoporNome(string NomeProprietario)
        {
            // LIKE with a trailing % is a prefix match, so "Sil" matches "Silva" and "Silveira",
            // and an empty name matches every current owner. Escaping only doubles quotes, so a %
            // or _ in the input still acts as a LIKE wildcard.
            String sql = "SELECT C.CondominoID, L.LoteID, C.NomeProprietario, C.Telefone, C.CPFouCGC " +
                "FROM T_CONDOMINO C inner join T_LOTE L " +
                "ON(C.CondominoID = L.CondominoID) " +
                "where C.CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) "+
                "AND C.NomeProprietario like '" + escaparTexto(NomeProprietario) + "%' "+
                "ORDER BY L.LOTEID";

            DataTable dtCondoMino = new DataTable();
            dtCondoMino = Execute.selecionarDataTable(sql);
            return dtCondoMino;
        }

        public static DataTable selecionarCondominoporCPF(string CPF)
        {
            // Prefix match on CPFouCGC as stored text, so the search must follow the stored
            // format, punctuation included.
            String sql = "SELECT C.CondominoID, L.LoteID, C.NomeProprietario, C.Telefone, C.CPFouCGC " +
            "FROM T_CONDOMINO C inner join T_LOTE L " +
            "ON(C.CondominoID = L.CondominoID) " +
            "WHERE C.CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) "+
            "AND C.CPFouCGC like '" + escaparTexto(CPF) + "%' " +
            "ORDER BY L.LOTEID";

            DataTable dtCondoMino = new DataTable();
            dtCondoMino = Execute.selecionarDataTable(sql);
            return dtCondoMino;
        }

        public static DataTable selecionarCondominoporLote(string Lote)
        {
            // Here NomeProprietario comes before LoteID, unlike the other grid queries, so a
            // consumer that reads by position sees different columns. filtrarLote with "" keeps
            // digits only, so "Lote 12" becomes 12, and input with no digits gives "= NULL", which
            // matches no row.
            String sql = "SELECT C.CondominoID, C.NomeProprietario, L.LoteID, C.Telefone, C.CPFouCGC "+
            "FROM T_CONDOMINO C, T_LOTE L WHERE (C.CONDOMINOID = L.CONDOMINOID) " +
            "AND C.CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) "+
            "AND  L.LOTEID = " + filtrarLote(Lote, "");

            DataTable dtCondoMino = new DataTable();
            dtCondoMino = Execute.selecionarDataTable(sql);
            return dtCondoMino;
        }

        public static DataTable selecionarCondominoporLoteIntervalo(string Lote)
        {
            // filtrarLote keeps digits, commas and spaces, so "3,7, 12" gives IN ( 3,7, 12). Input
            // with no digits gives IN ( NULL), which matches no lot.
            String sql = "SELECT C.CondominoID, L.LoteID, C.NomeProprietario, C.Telefone, C.CPFouCGC " +
            "FROM T_CONDOMINO C, T_LOTE L WHERE (C.CONDOMINOID = L.CONDOMINOID) AND C.CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) "+
            "AND L.LOTEID in ( " + filtrarLote(Lote, ", ") + ")";

            DataTable dtCondoMino = new DataTable();
            dtCondoMino = Execute.selecionarDataTable(sql);
            return dtCondoMino;
        }
        

        /// <summary>
        /// Appends to the given list without clearing it, so calling twice with the same list
        /// duplicates entries. It returns that same list, ordered by name. Indices follow the
        /// SELECT list, as in selecionarCondomino.
        /// </summary>
        public static List<eCondomino> selecionarCondominos(List<eCondomino> listadeCondominos)
        {
            string sql = "SELECT CondominoID, Bairro, " +
            "BairroCorrespondencia, CEP, CEPCorrespondencia, Cidade, " +
            "CidadeCorrespondencia, CPFouCGC, DataNascimento, EmissorRG, Endereco, " +
            " EnderecoCorrespondencia, Filiacao, Nacionalidade, Naturalidade, NomeProprietario, ReferenciaCondominio, RG, " +
            "Sexo, Telefone, Estado, EstadoCorrespondencia, " +
            " NomeConjugue, RGConjugue, CPFConjugue, EmissorRGConjugue, DataEmissaoRGConjugue, NaturalidadeConjugue, " +
            " DataNascimentoConjugue " +
            " FROM T_CONDOMINO where CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) ORDER BY NomeProprietario";

            DataTable dt = new DataTable();
            dt = Execute.selecionarDataTable(sql);

            // The instance made here is replaced on the first pass. Each row gets its own object,
            // so list entries share no state. With no rows, the list comes back unchanged.
            eCondomino Condomino = new eCondomino();
            foreach (DataRow dr in dt.Rows)
            {
                Condomino = new eCondomino();
                Condomino.CondominoID = int.Parse(dr.ItemArray[0].ToString());
                Condomino.Bairro = dr.ItemArray[1].ToString();
                Condomino.BairroCorrespondencia = dr.ItemArray[2].ToString();
                Condomino.CEP = dr.ItemArray[3].ToString();
                Condomino.CEPCorrespondencia = dr.ItemArray[4].ToString();
                Condomino.Cidade = dr.ItemArray[5].ToString();
                Condomino.CidadeCorrespondencia = dr.ItemArray[6].ToString();
                Condomino.CPFouCGC = dr.ItemArray[7].ToString();
                Condomino.DataNascimento = dr.ItemArray[8].ToString();
                Condomino.EmissorRG = dr.ItemArray[9].ToString();
                Condomino.Endereco = dr.ItemArray[10].ToString();
                Condomino.EnderecoCorrespondencia = dr.ItemArray[11].ToString();
                Condomino.Filiacao = dr.ItemArray[12].ToString();
                Condomino.Nacionalidade = dr.ItemArray[13].ToString();
                Condomino.Naturalidade = dr.ItemArray[14].ToString();
                Condomino.NomeProprietario = dr.ItemArray[15].ToString();
                Condomino.ReferenciaCondominio = dr.ItemArray[16].ToString();
                Condomino.RG = dr.ItemArray[17].ToString();
                Condomino.Sexo = dr.ItemArray[18].ToString();
                Condomino.Telefone = dr.ItemArray[19].ToString();
                Condomino.Estado = dr.ItemArray[20].ToString();
                Condomino.EstadoCorrespondencia = dr.ItemArray[21].ToString();
                Condomino.NomeConjugue = dr.ItemArray[22].ToString();
                Condomino.RGConjugue = dr.ItemArray[23].ToString();
                Condomino.CPFConjugue = dr.ItemArray[24].ToString();
                Condomino.EmissorRGConjugue = dr.ItemArray[25].ToString();
                Condomino.DataEmissaoRGConjugue = dr.ItemArray[26].ToString();
                Condomino.NaturalidadeConjugue = dr.ItemArray[27].ToString();
                Condomino.DataNascimentoConjugue = dr.ItemArray[28].ToString();
                listadeCondominos.Add(Condomino);
            }

            return listadeCondominos;
        }
        public static DataTable selecionarCondominosRelatorio()
        {
            // Situacao is added at position 19, so columns from Telefone on sit one position
            // higher than in selecionarCondominos. Rows are sorted by Situacao, then by name.
            String sql = "SELECT CondominoID, Bairro, " +
                "BairroCorrespondencia, CEP, CEPCorrespondencia, Cidade, " +
                "CidadeCorrespondencia, CPFouCGC, DataNascimento, EmissorRG, Endereco, " +
                " EnderecoCorrespondencia, Filiacao, Nacionalidade, Naturalidade, NomeProprietario, ReferenciaCondominio, RG, " +
                "Sexo, Situacao, Telefone, Estado, EstadoCorrespondencia, " +
                " NomeConjugue, RGConjugue, CPFConjugue, EmissorRGConjugue, DataEmissaoRGConjugue, NaturalidadeConjugue, " +
                " DataNascimentoConjugue " +
                " FROM T_CONDOMINO where CondominoID in (select CondominoID from T_HISTORICO_PROPRIETARIO_LOTE where DataFim is null) order by situacao, NomeProprietario";

            DataTable dtCondoMino = new DataTable();
            dtCondoMino = Execute.selecionarDataTable(sql);
            return dtCondoMino;
        }

        /// <summary>
        /// Runs each element as a separate insert, in list order, with no escaping applied. The
        /// foreach casts each element to String, so an element of another type throws
        /// InvalidCastException.
        /// </summary>
        public static void cargaInsert(ArrayList lista)
        {
            foreach (String q in lista)
            {
                Persistencia.Execute.inserir(q);
            }
        }
    }
}
