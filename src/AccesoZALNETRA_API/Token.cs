namespace AccesoZALNETRA_API
{
    /// <summary>
    /// Clase para desarializar el token
    /// </summary>
    public class Token
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
    }
}
