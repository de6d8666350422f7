/*
 * Adds inventory-specific queries on the Inventory table to the generic repository: lookups and
 * deletions by package status and tracking number, a status update after a scan, and the selection
 * of unsynced rows. UpdatePackages clears SyncStatus, which is exactly what
 * GetInventoryPackagesForSync filters on, so a scanned package becomes pending sync. Each method
 * logs its name at debug level and runs inside this class's own lock.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Practices.Unity;
using DALSALOR.AccessPoint.RetailApp.Entity;
using DALSALOR.AccessPoint.RetailApp.Interface;

namespace DALSALOR.AccessPoint.RetailApp.Repository
{
    public class InventoryRepository : BaseRepository<Inventory>, IInventoryRepository
    {
        /// <summary>
        /// This lock is separate from the base class lock, so inherited methods such as SaveItem do
        /// not wait on it.
        /// </summary>
        private static readonly object locker = new object();
        public InventoryRepository(SQLiteConnection connection) : base(connection)
        {

        }
        public int DeleteAllPacakagesByTrackingNumber(List<string> trackingNumbers, string strType)
        {
            lock (locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(DeleteAllPacakagesByTrackingNumber));
                // One placeholder is built per tracking number, so two numbers give "TrackNo in
                // (?,?)", and the values are bound as parameters; strType is written into the text
                // as is.
                string query = string.Format("DELETE FROM Inventory WHERE PackageStatus = {0} AND TrackNo in ({1});", strType,
                            string.Join(",", trackingNumbers.Select(x => "?")));
                return DatabaseConnection.Execute(query, trackingNumbers.Cast<object>().ToArray());
            }
        }

        public int DeletePackages(string strType, long lastSyncTime)
        {
            lock (locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(DeletePackages), strType, lastSyncTime.ToString());
                // strType follows "in" directly, so the caller passes the whole parenthesized
                // list; rows whose LastSyncTime differs from lastSyncTime are removed, leaving
                // only those stamped with that value.
                string query = string.Format("DELETE FROM Inventory WHERE PackageStatus in {0} AND LastSyncTime != {1};", strType, lastSyncTime);
                return DatabaseConnection.Execute(query);
            }
        }

        public int UpdatePackages(ScanDetails scanDetail)
        {
            lock (locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(UpdatePackages), scanDetail.Barcode.Code);
                // Applying UPPER to both sides makes the tracking number comparison
                // case-insensitive; SyncStatus is set to false so the row is returned by
                // GetInventoryPackagesForSync.
                string query = "Update Inventory set ScanTypeCode = ?, SyncStatus = ? WHERE UPPER(TrackNo) = UPPER(?)";
                return DatabaseConnection.Execute(query, scanDetail.ScanType, false, scanDetail.Barcode.Code);
            }
        }

        public List<Inventory> GetAllPacakagesByType(string strType)
        {
            lock (locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(GetAllPacakagesByType), strType);
                return DatabaseConnection.Table<Inventory>().Where(o => o.PackageStatus.Equals(strType)).ToList();
            }
        }

        public bool IsReadyForDalsalorPkgAvailable()
        {
            bool IsReadyForDalsalorPackageExist = false;
            lock (locker)
            {
                // 2.ToString("D2") yields "02", so this checks for any row whose PackageStatus is
                // exactly "02".
                IsReadyForDalsalorPackageExist = DatabaseConnection.Table<Inventory>().Any(x => x.PackageStatus.Equals(2.ToString("D2")));
            }
            return IsReadyForDalsalorPackageExist;
        }
        public List<Inventory> GetAllPacakagesByTypes(List<string> pkgTypes)
        {
            lock (locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(GetAllPacakagesByTypes));
                string query = string.Format("Select * FROM Inventory WHERE PackageStatus in ({0});",
                                             string.Join(",", pkgTypes.Select(x => "?")));

                return DatabaseConnection.Query<Inventory>(query, pkgTypes.Cast<object>().ToArray());
            }
        }

        public List<Inventory> GetPackagesByTrackingNumber(string trackNo)
        {
            lock (locker)
            {
                App.Container.Resolve<ILogger>().Log(LogLevel.Debug, nameof(GetPackagesByTrackingNumber), trackNo);
                return DatabaseConnection.Table<Inventory>().Where(x => x.TrackNo.ToUpper().Equals(trackNo.ToUpper())).ToList();
            }
        }

        public IEnumerable<Inventory> GetInventoryPackagesForSync()
        {
            lock (locker)
            {
                // The filtered TableQuery is returned unevaluated; rows are read when the caller
                // enumerates it.
                return DatabaseConnection.Table<Inventory>().Where(x => x.SyncStatus == false);
            }
        }

        public IEnumerable<Inventory> GetAllPackagesFromInventory()
        {
            lock (locker)
            {
                return DatabaseConnection.Table<Inventory>();
            }
        }
    }
}
