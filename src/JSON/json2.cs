namespace JSON
{
    /// <summary>
    /// Provides a method for converting an object structure to a JSON string
    /// </summary>
    public delegate string Serialize( object data ) ;

    /// <summary>
    /// Provides a method for converting a JSON string to an object structure
    /// </summary>
    public delegate object Deserialize( string data ) ;
}
