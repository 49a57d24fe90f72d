namespace torneTec.Veos.Components.ApplicationCoreServices.Help
{
    /// <summary>
    /// Provides access to the common help services.
    /// </summary>
    /// <remarks>Furthermore, the service can automatically create an instance of each <see cref="IHelpManager"/>.</remarks>
    public interface IHelpAccessor
    {
        /// <summary>
        /// Gets an instance of a help manager, that is being "used to display files".
        /// If no instance is available, a new instance will be created.
        /// </summary>
        /// <param name="documentName">The file name of the help document.</param>
        /// <returns>An instance of a help manager and NULL, if none could be found or created.</returns>
        IHelpManager GetHelpManager(string documentName);

        /// <summary>
        /// Gets an instance of a help manager, that is being "used to display files".
        /// If no instance is available, it will return NULL, but no new instance will be created.
        /// </summary>
        /// <param name="documentName">The file name of the help document.</param>
        /// <returns>An instance of a help manager and NULL, if none could be found.</returns>
        IHelpManager GetHelpManagerInstance(string documentName);

        /// <summary>
        /// Gets an instance of a help manager, that is being "used to display contexts".
        /// If no instance is available, a new instance will be created.
        /// </summary>
        /// <param name="context">The help manager context on which basis the help file name shall be retrieved.</param>
        /// <returns>An instance of a help manager and NULL, if none could be found.</returns>
        /// <remarks>Method will automatically try to "display context".</remarks>
        IHelpManager GetHelpManagerAndDisplayHelp(IHelpContext context);

        /// <summary>
        /// Always creates a new instance of a help manager, that is being "used to display media files".
        /// </summary>
        /// <param name="documentName">The file name of the help document.</param>
        /// <returns>An instance of a help manager.</returns>
        IHelpManager CreateHelpManagerInstance(string documentName);
    }

    /// <summary>
    /// Provides an identification for a specific part of the help.
    /// </summary>
    /// <remarks>In order to use the class, you need to create a publicly derived readonly class from this class and fill the attributes accordingly.
    /// The helpmanager will search for the first class implementing this class and check the attributes in order to retrieve the help file name.
    /// The idea behind this mechanism is to provide a service, that could be used by any product, that needs to display help without needing to include
    /// bindings respective to the from the core "component", where the help is being displayed from. However the implementation is still capable to
    /// be customized depending on the product, if necessary. So the design does not restrict "abilities" of the solution, but it makes it very extensible
    /// and somewhat "easier to use".</remarks>
    /// <example>
    /// This sample shows how to setup a custom help context.
    /// <code language="C#">
    /// public class MyHelpContext : IHelpContext
    /// {
    ///     public byte MainModuleId { get { return 1; } }
    ///     public ushort SubModuleId { get { return 0; } }
    ///     public ushort ContextId { get { return 0; } }
    ///     public string HelpFileName { get { return "MyHelpFile.chm"; } }
    ///  
    ///     // Nothing to display in this sample.
    ///     public IHelpManager Show() { return null; }
    /// }
    /// </code>
    /// </example>
    public interface IHelpContext
    {
        /// <summary>
        /// Gets the main module identifier.
        /// </summary>
        byte MainModuleId { get; }

        /// <summary>
        /// Gets the sub module identifier.
        /// </summary>
        ushort SubModuleId { get; }

        /// <summary>
        /// Gets the context identifier.
        /// </summary>
        ushort ContextId { get; }

        /// <summary>
        /// Gets the help file name.
        /// </summary>
        string HelpFileName { get; }

        /// <summary>
        /// Gets help manager instance or creates a new one and ask it to display help.
        /// </summary>
        IHelpManager Show();
    }

    /// <summary>
    /// Provides functionalities to deal with the online help.
    /// </summary>
    public interface IHelpManager
    {
        /// <summary>
        /// Gets the file name of the associated help file.
        /// </summary>
        string AssociatedHelpFile { get; }

        /// <summary>
        /// Gets / Sets whether the help should show navigator view on operations.
        /// </summary>
        bool ShowNavigatorOnOperations { get; set; }

        /// <summary>
        /// Displays the media page.
        /// </summary>
        /// <param name="info">The media information, determining what to open.</param>
        /// <returns>True, if media was found, false otherwise.</returns>
        bool DisplayMediaPage(MediaInfo info);

        /// <summary>
        /// Displays the help page.
        /// </summary>
        /// <param name="context">The help context.</param>
        /// <returns>True, if context was found, false otherwise.</returns>
        bool DisplayHelpPage(IHelpContext context = null);

        /// <summary>
        /// Displays the help page.
        /// </summary>
        /// <param name="contextId">The context identifier.</param>
        /// <returns>True, if context was found, false otherwise.</returns>
        bool DisplayHelpPage(int contextId);

        /// <summary>
        /// Search for a specific part of the help file. If no context is given, then the search dialog will be openend.
        /// </summary>
        /// <param name="textToSearch">The text that should be searched for.</param>
        /// <returns>True, if context can be searched. False otherwise.</returns>
        bool Search(string textToSearch = null);

        /// <summary>
        /// Closes the help.
        /// </summary>
        /// <returns>True, if help could be closed, false otherwise</returns>
        bool CloseHelp();

        /// <summary>
        /// Calculates the help context value.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <returns>The context to be used for accessing a certain point in the help file.</returns>
        string CalculateHelpContextValue(IHelpContext context);
    }

    /// <summary>
    /// Specifies what to look for.
    /// </summary>
    public enum MediaInfo
    {
        /// <summary>
        /// Specifies that the respective PDF folder shall be opened.
        /// </summary>
        OpenPdfFolder
    }
}
