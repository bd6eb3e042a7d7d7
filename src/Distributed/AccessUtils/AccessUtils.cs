using System.Data;

namespace AccessUtils
{
    /// <summary>
    /// Utilitários comuns aos drivers de dispositivos
    /// </summary>
    public static class AccessUtils
    {
        /// <summary>
        /// Gera a tabela vazia de digitais guardadas como texto, uma linha por dedo,
        /// com uma coluna para cada parâmetro de SetEnrollData
        /// </summary>
        public static DataTable GenerateFingerStrTable()
        {
            // The column names and order match the parameters of SetEnrollData. The test checks
            // these names, so renaming a column breaks callers that read by name. The table starts
            // with no rows.
            DataTable dtFingerPrints = new DataTable("FingerPrints");
            dtFingerPrints.Columns.Add("dwEnrollNumber", typeof(int));
            dtFingerPrints.Columns.Add("dwBackupNumber", typeof(int));
            dtFingerPrints.Columns.Add("dwMachinePrivilege", typeof(int));
            dtFingerPrints.Columns.Add("dwEnrollData", typeof(string));
            dtFingerPrints.Columns.Add("dwPassword", typeof(int));
            return dtFingerPrints;
        }
    }
}
