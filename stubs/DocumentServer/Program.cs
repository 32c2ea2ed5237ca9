// Stand-in for the document server: one in-memory ASP.NET Core app that answers the library's
// SOAP (BMService31, Utils) and JSON WebAPI calls. Start it with
//   dotnet run --project stubs/DocumentServer -- --urls http://127.0.0.1:5080
namespace DocumentServer;

public static class DocumentServerApp
{
    /// <summary>Builds the app over a new store whose settings come from appsettings.json.</summary>
    public static WebApplication Build(params string[] args)
    {
        var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        var store = new Store(builder.Configuration.GetSection("DocumentServer").Get<ServerSettings>() ?? new ServerSettings());
        var app = builder.Build();

        app.Use(async (context, next) =>
        {
            try
            {
                await next();
            }
            catch (Exception e) when (!context.Response.HasStarted)
            {
                await WebApiRoutes.Error(StatusCodes.Status500InternalServerError, e.Message).ExecuteAsync(context);
            }
        });
        WebApiRoutes.Map(app, store);
        SoapRoutes.Map(app, store);
        return app;
    }

    public static void Main(string[] args) => Build(args).Run();
}
