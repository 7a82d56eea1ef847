/*
 * Handler delegates for progress percentages, status changes on any enum type, and exceptions,
 * either general or of a specific type.
 */
using System;

namespace Bravevan.Types.EventHandlers
{
    public delegate void OnProgressHandler(int progressPercentage);
    public delegate void OnStatusChangedHandler<StatusEnumType>(StatusEnumType newStatus) where StatusEnumType: Enum;
    public delegate void OnExceptionHandler(Exception error);
    public delegate void OnExceptionHandler<ExceptionType>(ExceptionType error) where ExceptionType: Exception;
}
