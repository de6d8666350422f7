namespace DALSALOR.AccessPoint.RetailApp
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using DALSALOR.AccessPoint.RetailApp.BusinessManager;
    using DALSALOR.AccessPoint.RetailApp.Interface;
    using DALSALOR.AccessPoint.RetailApp.Manager;
    using DALSALOR.AccessPoint.RetailApp.Printer;
    using DALSALOR.AccessPoint.RetailApp.Repository;
    using DALSALOR.AccessPoint.RetailApp.Utils;
    using DALSALOR.AccessPoint.RetailApp.Utils.BarcodeValidators;
    using SQLite;
    using Unity.Lifetime;

    /// <summary>
    /// The app's composition root, shared by the library and the Android head: the container every
    /// class resolves from, the training-mode switch and the SQLite database. The head creates the
    /// container, registers its platform services (IFileManager, IRestServiceHandler, ILogger...),
    /// then calls RegisterManagers and RegisterRepositories.
    /// </summary>
    public static class App
    {
        public const string DatabaseName = "DALSALORDatabase.db3";

        public const string DemoDatabaseName = "DALSALORDemoDatabase.db3";

        public static IUnityContainer Container { get; set; }

        /// <summary>
        /// Training mode: the managers answer from the embedded training data and the demo database is
        /// used. Call RegisterRepositories after changing it.
        /// </summary>
        public static bool IsDemoRunning { get; set; }

        /// <summary>
        /// The connection the repositories use, opened by RegisterRepositories.
        /// </summary>
        public static SQLiteConnection DatabaseConnection { get; private set; }

        public static void InitializeUnityContainer()
        {
            Container = new UnityContainer();
        }

        /// <summary>
        /// Registers the library's managers, validators and services. The print status and the
        /// device alert are single instances, because the screens subscribe to their events.
        /// </summary>
        public static void RegisterManagers()
        {
            Container.RegisterType<IAlert, PrintStatus>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IDeviceAlert, DeviceAlert>(new ContainerControlledLifetimeManager());
            Container.RegisterType<ISyncContext, TransactionContext>(new ContainerControlledLifetimeManager());
            Container.RegisterType<IBarcodeValidator, BarcodeValidator>();
            Container.RegisterType<IConfigureItemManager, ConfigureItemManager>();
            Container.RegisterType<IConsolidationManager, ConsolidationManager>();
            Container.RegisterType<ICustomerDropOffManager, CustomerDropOffManager>();
            Container.RegisterType<ICustomerPickupManager, CustomerPickupManager>();
            Container.RegisterType<IDemoManager, DemoManager>();
            Container.RegisterType<IDeviceCommissionManager, DeviceCommissionManager>();
            Container.RegisterType<IInventoryManager, InventoryManager>();
            Container.RegisterType<ILabellessReturnManager, LabellessReturnManager>();
            Container.RegisterType<IMessageManager, MessageManager>();
            Container.RegisterType<IPackageManager, PackageManager>();
            Container.RegisterType<IPrintManager, PrintManager>();
            Container.RegisterType<ISearchManager, SearchManager>();
            Container.RegisterType<IShippingTicketDropOffManager, ShippingTicketDropOffManager>();
            Container.RegisterType<ISmartAlertManager, SmartAlertManager>();
            Container.RegisterType<ISmartScanManager, SmartScanManager>();
            Container.RegisterType<ISyncManager, SyncManager>();
            Container.RegisterType<IXOLTPackageManager, XOLTPackageManager>();
            Container.RegisterType<IDeviceDateTimeManager, DeviceDateTimeManager>();
            Container.RegisterType<ILatLongManager, LatLongManager>();
            Container.RegisterType<IPrinter, ThermalPrinter>();
        }

        /// <summary>
        /// Opens the database of the current mode (the demo database in training mode), creates its
        /// tables and registers the repositories on it; a connection opened before is closed.
        /// </summary>
        public static void RegisterRepositories()
        {
            var fileManager = Container.Resolve<IFileManager>();
            var connection = new SQLiteConnection(fileManager.GetLocalFilePath(IsDemoRunning ? DemoDatabaseName : DatabaseName));
            var previous = DatabaseConnection;
            DatabaseConnection = connection;
            previous?.Close();

            // Every table exists from the start, so that queries joining tables work before the
            // first download has filled any of them. Models that hold service replies
            // (ConsolidationPrintData) are never stored and have no table.
            foreach (var entity in typeof(Entity.BaseModel).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Entity.BaseModel)) && !t.IsAbstract))
            {
                try
                {
                    connection.CreateTable(entity);
                }
                catch (NotSupportedException)
                {
                }
            }

            Container.RegisterInstance(connection);
            Container.RegisterType(typeof(IBaseRepository<>), typeof(BaseRepository<>));
            Container.RegisterType<IInventoryRepository, InventoryRepository>();
            Container.RegisterType<ISettingsRepository, SettingsRepository>();
            Container.RegisterType<IMesagesRepository, MesagesRepository>();
        }

        /// <summary>
        /// The database must be a plain SQLite file. One that exists but has no SQLite header (a copy
        /// from a build that encrypted it) cannot be opened: it is replaced by a new, empty database,
        /// which the next sync fills again.
        /// </summary>
        public static void CheckDatabase()
        {
            var fileManager = Container.Resolve<IFileManager>();
            var databaseName = IsDemoRunning ? DemoDatabaseName : DatabaseName;
            if (!File.Exists(fileManager.GetLocalFilePath(databaseName)) || !fileManager.IsDBEncrypted(databaseName))
            {
                return;
            }

            DatabaseConnection?.Close();
            DatabaseConnection = null;
            var replacementName = databaseName + ".new";
            new SQLiteConnection(fileManager.GetLocalFilePath(replacementName)).Close();
            fileManager.MoveAndDelete(databaseName, replacementName);
            RegisterRepositories();
        }

        /// <summary>
        /// Runs an SQL script (statements separated by ';') on the database in one transaction.
        /// False, with nothing changed, when a statement fails.
        /// </summary>
        public static bool ImportDB(string content)
        {
            if (DatabaseConnection == null || string.IsNullOrWhiteSpace(content))
            {
                return false;
            }

            var statements = content.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
            try
            {
                DatabaseConnection.RunInTransaction(() =>
                {
                    foreach (var statement in statements)
                    {
                        DatabaseConnection.Execute(statement);
                    }
                });
                return true;
            }
            catch (SQLiteException ex)
            {
                Container.Resolve<ILogger>().Log(LogLevel.Error, ex, "ImportDB");
                return false;
            }
        }
    }
}
