/*
 * Adds extra claims to the identity that Google sign-in produces, then hands the context on to the
 * base provider. It first copies the name and email claims under Google-prefixed types and stores
 * the access token and picture URL. It then walks each top-level field of the Google user JSON and
 * turns the given name, family name and gender into claims.
 */
using Microsoft.AspNet.Identity;
using Microsoft.Owin.Security.Google;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Cyronex.Auth
{
    public class CustomGoogleProvider : GoogleOAuth2AuthenticationProvider
    {
        public override Task Authenticated(GoogleOAuth2AuthenticatedContext context)
        {
            // ADDING CUSTOM DEFAULT DATA ACCORDING TO SITE REQUIREMENT
            context.Identity.AddClaim(new Claim("urn:google:name", context.Identity.FindFirstValue(ClaimTypes.Name)));
            context.Identity.AddClaim(new Claim("urn:google:email", context.Identity.FindFirstValue(ClaimTypes.Email)));
            context.Identity.AddClaim(new Claim("urn:google:accesstoken", context.AccessToken, ClaimValueTypes.String, "Google"));
            context.Identity.AddClaim(new Claim("pictureUrl", context.User["image"].Value<string>("url")));

            bool valid = false;
            string claimType = "";
            foreach (var jsonPairs in context.User)
            {
                // Reset for each field so that a match on an earlier field doesn't make an
                // unmapped one count as valid.
                claimType = string.Empty;
                valid = false;
                switch (jsonPairs.Key)
                {
                    case "given_name":
                        claimType = "FirstName";
                        valid = true;
                        break;
                    case "family_name":
                        claimType = "LastName";
                        valid = true;
                        break;
                    case "gender":
                        claimType = "gender";
                        valid = true;
                        break;
                }
                // Only the three mapped fields reach here; any other key in the user JSON is
                // skipped.
                if (valid)
                {
                    string gValue = jsonPairs.Value.ToString();
                    if (gValue.Contains("{"))
                    {
                        dynamic root = JObject.Parse(gValue);
                        switch (claimType)
                        {
                            case "email":
                                if (!context.Identity.HasClaim(claimType, root.type))
                                    context.Identity.AddClaim(new Claim(claimType, root.type, "XmlSchemaString", "Google"));
                                break;
                        }

                    }
                    else
                    {
                        // The HasClaim check skips a claim whose type and value already exist, so
                        // the same pair is never added twice.
                        if (!context.Identity.HasClaim(claimType, jsonPairs.Value.ToString())) // if claim type does not already exist .. 
                            context.Identity.AddClaim(new Claim(claimType, jsonPairs.Value.ToString(), "XmlSchemaString", "Google"));
                    }
                }
            }
            // Runs after the claims are added so the base provider sees the enriched identity.
            return base.Authenticated(context);
        }
    }
}
