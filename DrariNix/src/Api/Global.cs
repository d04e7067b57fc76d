/*
 * Holds the API URL, bearer token and language on one shared mutable instance; the private
 * constructor stops other instances.
 */
namespace DrariNix.Api
{
    public class Global
    {
        public static Global Instance => instance;
        private static readonly Global instance = new Global();

        private Global()
        {
        }

        public string ApiUrl { get; set; }
        public string ApiToken { get; set; }
        public string Language { get; set; }
    }
}
