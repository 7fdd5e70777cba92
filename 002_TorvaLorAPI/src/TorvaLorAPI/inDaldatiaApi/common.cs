using System.ComponentModel.DataAnnotations;

namespace torvaLorApi
{
}
