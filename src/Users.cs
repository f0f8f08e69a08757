namespace Mania
{
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Portal users are keyed by a string UserId, unlike the int ids used by the other classes.
    /// </summary>
    public static class Users
    {
        /// <summary>
        /// Fonction qui permet de ramener la liste des Users du portail.
        /// </summary>
        /// <returns>Un datatable qui contient les lignes de la table User.</returns>
        public static DataTable GetUser()
        {
            SqlCommand cmd = new SqlCommand();
            {
                // The routine name is GetUsers, distinct from the GetUser routine used by
                // SelectObject.GetUser.
                cmd.CommandText = "GetUsers";
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Fonction qui permet de modifier l'état d'approbation d'un user du portail.
        /// </summary>
        /// <param name="UserId">L'identifiant du user.</param>
        /// <returns>Un datatable qui contient le résultat de la requête.</returns>
        public static DataTable UpdateUser_IsApproved(string UserId)
        {
            SqlCommand cmd = new SqlCommand();
            {
                // Returns a DataTable rather than a bool, so the shape of the result is set
                // entirely by the routine.
                cmd.CommandText = "UpdateUser_IsApproved";
                cmd.Parameters.AddWithValue("@UserId", UserId);
                return Base.GetData(cmd);
            }
        }

        /// <summary>
        /// Same pattern as UpdateUser_IsApproved: it takes a string UserId and returns a DataTable
        /// from the routine.
        /// </summary>
        public static DataTable UpdateUser_IslockedOut(string UserId)
        {
            SqlCommand cmd = new SqlCommand();
            {
                cmd.CommandText = "UpdateUser_islockedOut";
                cmd.Parameters.AddWithValue("@UserId", UserId);
                return Base.GetData(cmd);
            }
        }
    }
}
