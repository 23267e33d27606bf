/*
 * Wraps a single SQL query string in a public, writable field.
 */
namespace ZalviRex.Constans
{
   internal class Queries
    {
        public string  query;

        public Queries(string query)
        {
            this.query = query;
        }
    }
}
