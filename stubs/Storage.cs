// Stand-in for Microsoft.Xna.Framework.Storage (the storage device and its containers), which
// MonoGame does not have. The device is a folder on this machine: the environment variable
// GARNETRA_STORAGE_ROOT, else "SavedGames" in the user's local application data. Each container is
// a folder inside it. The selector opens through the Guide and hands the device on at the
// GamerServicesComponent's next update; containers open at once.
using System;
using System.IO;
using System.Threading;
using Microsoft.Xna.Framework.GamerServices;

namespace Microsoft.Xna.Framework.Storage
{
    public class StorageDevice
    {
        readonly string root;

        StorageDevice(string root)
        {
            this.root = root;
        }

        /// <summary>
        /// This stub always answers true, while XNA reports whether the chosen device is still
        /// attached.
        /// </summary>
        public bool IsConnected
        {
            get { return true; }
        }

        public static IAsyncResult BeginShowSelector(PlayerIndex player, AsyncCallback callback, object state)
        {
            string root = Environment.GetEnvironmentVariable("GARNETRA_STORAGE_ROOT");
            if (String.IsNullOrEmpty(root))
            {
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "SavedGames");
            }
            StorageResult result = new StorageResult(state, new StorageDevice(root));
            Guide.Show(() => result.Complete(callback));
            return result;
        }

        public static StorageDevice EndShowSelector(IAsyncResult result)
        {
            return (StorageDevice)((StorageResult)result).Value;
        }

        /// <summary>
        /// Completes and runs the callback before returning, where XNA opens the container
        /// asynchronously; CompletedSynchronously still answers false.
        /// </summary>
        public IAsyncResult BeginOpenContainer(string displayName, AsyncCallback callback, object state)
        {
            StorageResult result = new StorageResult(state, displayName);
            result.Complete(callback);
            return result;
        }

        public StorageContainer EndOpenContainer(IAsyncResult result)
        {
            string displayName = (string)((StorageResult)result).Value;
            return new StorageContainer(displayName, Directory.CreateDirectory(Path.Combine(root, displayName)).FullName);
        }
    }

    public class StorageContainer : IDisposable
    {
        readonly string folder;

        internal StorageContainer(string displayName, string folder)
        {
            DisplayName = displayName;
            this.folder = folder;
        }

        public string DisplayName { get; private set; }

        public bool FileExists(string file)
        {
            return File.Exists(Path.Combine(folder, file));
        }

        public bool DirectoryExists(string directory)
        {
            return Directory.Exists(Path.Combine(folder, directory));
        }

        public string[] GetFileNames(string searchPattern)
        {
            return Array.ConvertAll(Directory.GetFiles(folder, searchPattern), Path.GetFileName);
        }

        public string[] GetDirectoryNames(string searchPattern)
        {
            return Array.ConvertAll(Directory.GetDirectories(folder, searchPattern), Path.GetFileName);
        }

        public Stream CreateFile(string file)
        {
            return File.Create(Path.Combine(folder, file));
        }

        public Stream OpenFile(string file, FileMode mode, FileAccess access)
        {
            return File.Open(Path.Combine(folder, file), mode, access);
        }

        /// <summary>
        /// Empty here because files go straight to the folder, while in XNA disposing the container
        /// is what commits its changes.
        /// </summary>
        public void Dispose()
        {
        }
    }

    class StorageResult : IAsyncResult
    {
        readonly ManualResetEvent done = new ManualResetEvent(false);

        internal StorageResult(object state, object value)
        {
            AsyncState = state;
            Value = value;
        }

        internal object Value { get; private set; }

        public object AsyncState { get; private set; }

        public WaitHandle AsyncWaitHandle
        {
            get { return done; }
        }

        public bool CompletedSynchronously
        {
            get { return false; }
        }

        public bool IsCompleted { get; private set; }

        internal void Complete(AsyncCallback callback)
        {
            IsCompleted = true;
            done.Set();
            if (callback != null)
            {
                callback(this);
            }
        }
    }
}
