/*
 * Async callback handed a readable stream; the returned task signals that handling is complete.
 */
using System.IO;
using System.Threading.Tasks;

namespace Bravevan.LocalJsonStorage
{
    public delegate Task StreamHandler(Stream readStream);
}
