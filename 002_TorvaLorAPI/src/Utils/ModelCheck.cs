/*
 * Runs the DataAnnotations attribute checks on a model and joins the error messages into one
 * string, writing them to the log when any fail.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Utils
{
    /// <summary>
    /// 按 DataAnnotations 特性（Required、StringLength 等）校验实体
    /// </summary>
    public class ModelCheck
    {
        /// <summary>
        /// 校验实体，返回错误信息（多条以换行分隔，通过时为空串）；有错误时写日志
        /// </summary>
        public static string Validate<T>(T model)
        {
            // A null model yields "", the same as passing.
            if (model == null) return "";
            List<ValidationResult> results = new List<ValidationResult>();
            // The final true validates every attribute, not only Required.
            Validator.TryValidateObject(model, new ValidationContext(model, null, null), results, true);
            string msg = string.Join("\r\n", results.Select(r => r.ErrorMessage));
            if (msg.Length > 0) Utils.WriteLog(typeof(T).Name + " 校验未通过：\r\n" + msg, "");
            return msg;
        }
    }
}
