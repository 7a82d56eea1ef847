/*
 * Error whose message names a file that already exists in a folder.
 */
namespace Bravevan.Types
{
	public class FileAlreadyExistError : BaseError
	{
		public FileAlreadyExistError(string Filename):base($"{Filename} already exist in this folder") 
		{}
	}
}
