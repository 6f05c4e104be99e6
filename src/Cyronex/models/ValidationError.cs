using System.Collections.Generic;
using System.Web.Mvc;

namespace Cyronex.models
{
    public class ValidationError
    {
        // The error messages of an invalid model state, joined into one message.
        public static string HasErrors(ModelStateDictionary modelState)
        {
            var errors = new List<string>();
            foreach (var state in modelState.Values)
                foreach (var error in state.Errors)
                    errors.Add(error.ErrorMessage != "" ? error.ErrorMessage : error.Exception.Message);
            return string.Join(" ", errors);
        }
    }
}
