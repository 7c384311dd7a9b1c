using Npgsql;
using System;
using System.Configuration;

namespace WCFFAAdminstrationSystem.Tests
{
    // What the administrator does with psql: rows that no operation writes, and reads of what the calls wrote.
    public static class Db
    {
        public static object Scalar(string Sql)
        {
            // Every call opens its own connection from the "Financial" connection string and
            // disposes it afterwards.
            using (NpgsqlConnection Con = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Financial"].ConnectionString))
            {
                Con.Open();
                // Only the first column of the first row is returned. COUNT(*) arrives as a long,
                // hence the 1L in the asserts.
                return new NpgsqlCommand(Sql, Con).ExecuteScalar();
            }
        }

        // A name that no other test uses.
        public static string Unique(string Prefix)
        {
            // Twelve hex digits of a new GUID follow the prefix.
            return Prefix + Guid.NewGuid().ToString("N").Substring(0, 12);
        }
    }
}
