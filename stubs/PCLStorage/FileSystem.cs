// Stand-in for PCLStorage: its file and folder interfaces over System.IO. The app's local storage is a folder named
// after the running program in this machine's user data folder (LocalApplicationData, which XDG_DATA_HOME sets).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace PCLStorage
{
    public class FileSystem
    {
        public static FileSystem Current { get; } = new FileSystem();

        public IFolder LocalStorage
        {
            get
            {
                var userDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create);
                var appName = (Assembly.GetEntryAssembly() ?? typeof(FileSystem).Assembly).GetName().Name;
                return new FileSystemFolder(Directory.CreateDirectory(Path.Combine(userDataFolder, appName)).FullName);
            }
        }
    }

    public interface IFolder
    {
        string Path { get; }

        Task<IList<IFile>> GetFilesAsync();

        Task<IFile> GetFileAsync(string name);

        Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option);

        Task<IFolder> GetFolderAsync(string name);

        Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option);

        Task<ExistenceCheckResult> CheckExistsAsync(string name);
    }

    /// <summary>
    /// PCLStorage's IFile also has Path and MoveAsync; this stub's has neither.
    /// </summary>
    public interface IFile
    {
        string Name { get; }

        Task<Stream> OpenAsync(FileAccess fileAccess);

        Task DeleteAsync();

        Task RenameAsync(string newName, NameCollisionOption collisionOption);
    }

    public enum FileAccess
    {
        Read,
        ReadAndWrite
    }

    /// <summary>
    /// PCLStorage also offers GenerateUniqueName and OpenIfExists here; this stub has neither.
    /// </summary>
    public enum CreationCollisionOption
    {
        ReplaceExisting,
        FailIfExists
    }

    /// <summary>
    /// PCLStorage also offers GenerateUniqueName here; this stub lacks it.
    /// </summary>
    public enum NameCollisionOption
    {
        ReplaceExisting,
        FailIfExists
    }

    public enum ExistenceCheckResult
    {
        NotFound,
        FileExists,
        FolderExists
    }

    /// <summary>
    /// Each method here does its work before handing back an already completed task, so a failure
    /// such as a missing file throws from the call itself, unlike PCLStorage, whose methods are
    /// async and fault the returned task instead.
    /// </summary>
    class FileSystemFolder : IFolder
    {
        public string Path { get; }

        public FileSystemFolder(string path)
        {
            Path = path;
        }

        public Task<IList<IFile>> GetFilesAsync()
            => Task.FromResult<IList<IFile>>(Directory.GetFiles(Path).Select(path => (IFile)new FileSystemFile(path)).ToList());

        public Task<IFile> GetFileAsync(string name)
        {
            var path = System.IO.Path.Combine(Path, name);
            if (!System.IO.File.Exists(path))
                throw new FileNotFoundException($"File '{name}' not found in '{Path}'.", path);
            return Task.FromResult<IFile>(new FileSystemFile(path));
        }

        public Task<IFile> CreateFileAsync(string desiredName, CreationCollisionOption option)
        {
            var path = System.IO.Path.Combine(Path, desiredName);
            var mode = option == CreationCollisionOption.FailIfExists ? FileMode.CreateNew : FileMode.Create;
            new FileStream(path, mode).Dispose();
            return Task.FromResult<IFile>(new FileSystemFile(path));
        }

        public Task<IFolder> GetFolderAsync(string name)
        {
            var path = System.IO.Path.Combine(Path, name);
            if (!Directory.Exists(path))
                throw new DirectoryNotFoundException($"Folder '{name}' not found in '{Path}'.");
            return Task.FromResult<IFolder>(new FileSystemFolder(path));
        }

        public Task<IFolder> CreateFolderAsync(string desiredName, CreationCollisionOption option)
        {
            var path = System.IO.Path.Combine(Path, desiredName);
            if (Directory.Exists(path))
            {
                if (option == CreationCollisionOption.FailIfExists)
                    throw new IOException($"Folder '{desiredName}' already exists in '{Path}'.");
                Directory.Delete(path, true);
            }
            return Task.FromResult<IFolder>(new FileSystemFolder(Directory.CreateDirectory(path).FullName));
        }

        public Task<ExistenceCheckResult> CheckExistsAsync(string name)
        {
            var path = System.IO.Path.Combine(Path, name);
            if (System.IO.File.Exists(path)) return Task.FromResult(ExistenceCheckResult.FileExists);
            if (Directory.Exists(path)) return Task.FromResult(ExistenceCheckResult.FolderExists);
            return Task.FromResult(ExistenceCheckResult.NotFound);
        }
    }

    class FileSystemFile : IFile
    {
        private string FilePath;

        public string Name => Path.GetFileName(FilePath);

        public FileSystemFile(string path)
        {
            FilePath = path;
        }

        public Task<Stream> OpenAsync(FileAccess fileAccess)
        {
            var access = fileAccess == FileAccess.Read ? System.IO.FileAccess.Read : System.IO.FileAccess.ReadWrite;
            return Task.FromResult<Stream>(new FileStream(FilePath, FileMode.Open, access, FileShare.ReadWrite | FileShare.Delete));
        }

        public Task DeleteAsync()
        {
            System.IO.File.Delete(FilePath);
            return Task.CompletedTask;
        }

        public Task RenameAsync(string newName, NameCollisionOption collisionOption)
        {
            var newPath = Path.Combine(Path.GetDirectoryName(FilePath), newName);
            System.IO.File.Move(FilePath, newPath, collisionOption == NameCollisionOption.ReplaceExisting);
            FilePath = newPath;
            return Task.CompletedTask;
        }
    }
}
