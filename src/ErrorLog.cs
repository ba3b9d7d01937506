/*
 * Holds one error record (operation code, error code, message, time, status, app name, instance
 * id); the full constructor passes its arguments through Update, so both share one assignment
 * path.
 */
using System;

namespace Sellerix.ErrorDashboard.DAL.Models;

public class ErrorLog
{
    public Guid Id { get; set; }

    public byte OperationCode { get; set; }

    public short ErrorCode { get; set; }

    public string? Message { get; set; }

    public DateTime Time { get; set; }

    public byte Status { get; set; }

    public string? AppName { get; set; }

    public string? InstanceId { get; set; }

    public ErrorLog()
    {
    }

    /// <summary>
    /// Every value-type argument is always applied here, but a null message, appName or instanceId
    /// leaves that property null.
    /// </summary>
    public ErrorLog(
        byte operationCode,
        short errorCode,
        string? message,
        DateTime time,
        byte status,
        string? appName,
        string? instanceId) : this()
    {
        this.Update(operationCode: operationCode,
            errorCode: errorCode,
            message: message,
            time: time,
            status: status,
            appName: appName,
            instanceId: instanceId);
    }

    /// <summary>
    /// Partial update: each argument left null keeps the current value, so Message, AppName and
    /// InstanceId cannot be cleared back to null this way; for example, Update(status: 2) changes
    /// only Status.
    /// </summary>
    public void Update(
        byte? operationCode = null,
        short? errorCode = null,
        string? message = null,
        DateTime? time = null,
        byte? status = null,
        string? appName = null,
        string? instanceId = null)
    {
        if (operationCode.HasValue)
        {
            this.OperationCode = operationCode.Value;
        }

        if (errorCode.HasValue)
        {
            this.ErrorCode = errorCode.Value;
        }

        if (message != null)
        {
            this.Message = message;
        }

        if (time.HasValue)
        {
            this.Time = time.Value;
        }

        if (status.HasValue)
        {
            this.Status = status.Value;
        }

        if (appName != null)
        {
            this.AppName = appName;
        }

        if (instanceId != null)
        {
            this.InstanceId = instanceId;
        }
    }
}
