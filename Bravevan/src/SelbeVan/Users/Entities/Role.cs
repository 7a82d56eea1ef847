namespace SelbeVan.Users.Entities
{
    /// <summary>
    /// Pairs an application name with the role a user holds in it.
    /// </summary>
    public class Role
    {
        /// <summary>
        /// el nombre de la aplicación.
        /// </summary>
        public string App { get; set; }

        /// <summary>
        /// el role que tiene el usuario.
        /// </summary>
        public string Name { get; set; }
    }
}
