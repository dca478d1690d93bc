using Microsoft.AspNetCore.Mvc;

namespace SharedKernel.Global.Exceptions;

/// <summary>
/// Turns an exception into the error answer the web site reads: a business rule's CustomException becomes
/// 400 with its message as the title and the type DALTATO.Exceptions.CustomException; anything else 500.
/// </summary>
public static class DALTATOException
{
    public static Task<IActionResult> GetException(Exception ex)
    {
        IActionResult result = ex is SST.Exceptions.CustomException
            ? new ObjectResult(new ProblemDetails { Type = typeof(DALTATO.Exceptions.CustomException).FullName, Title = ex.Message, Status = StatusCodes.Status400BadRequest }) { StatusCode = StatusCodes.Status400BadRequest }
            : new ObjectResult(new ProblemDetails { Type = ex.GetType().FullName, Title = ex.Message, Status = StatusCodes.Status500InternalServerError }) { StatusCode = StatusCodes.Status500InternalServerError };
        return Task.FromResult(result);
    }
}
