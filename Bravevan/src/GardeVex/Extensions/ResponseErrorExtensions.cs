/*
 * Maps a protobuf ResponseError to an exception by its message case. InvalidOperation gives
 * InvalidOperationException, InvalidParams gives ArgumentException, and every other case, None
 * included, gives BaseError. Details is the message in each case, and Throw raises the mapped
 * exception.
 */
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.Types;

namespace Bravevan.GardeVex.Extensions
{
    public static class ResponseErrorExtensions
    {
        public static System.Exception ToError(this ResponseError error)
        {
            switch (error.MsgCase)
            {
                case ResponseError.MsgOneofCase.AlreadyExists:
                    return new BaseError(error.Details);
                case ResponseError.MsgOneofCase.InternalError:
                    return new BaseError(error.Details);
                case ResponseError.MsgOneofCase.InvalidOperation:
                    return new System.InvalidOperationException(error.Details);
                case ResponseError.MsgOneofCase.InvalidParams:
                    return new System.ArgumentException(error.Details);
                case ResponseError.MsgOneofCase.NotFound:
                    return new BaseError(error.Details);
                case ResponseError.MsgOneofCase.None:
                    return new BaseError(error.Details);
            }

            // Reached by any case the switch doesn't list.
            return new BaseError(error.Details);
        }

        public static void Throw(this ResponseError error)
        {
            throw error.ToError();
        }
    }
}
