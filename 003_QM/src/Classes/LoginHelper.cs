using QM.Models;
using QM.Utils;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Threading.Tasks;

namespace QM.Classes
{
    public class LoginHelper
    {
        Crypto crypto;

        internal static async Task<LoginReturn> CheckLogin(string username, string password)
        {
            Crypto crypto = new Crypto("");
            LoginModel login = new LoginModel()
            {
                UserName = Parser.Base64Encode(username),
                Password = Parser.Base64Encode(password),
                RememberMe = false
            };
            return await Login(login);
        }

        private static async Task<LoginReturn> Login(LoginModel login)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            using (HttpClient client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromMinutes(60);
                var response = await client.PostAsJsonAsync<LoginModel>(AppInfo.LinktivityURL + "api/TormeBexApi/Login", login);
                if (response.IsSuccessStatusCode)
                {
                    return Newtonsoft.Json.JsonConvert.DeserializeObject<LoginReturn>(await response.Content.ReadAsStringAsync());
                }
                else
                {
                    return new LoginReturn()
                    {
                        IsLoggedIn = false,
                        UserID = "",
                        ErrorMessage = response.ReasonPhrase
                    };
                    
                }
            }
        }
    }
}
