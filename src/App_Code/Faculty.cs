/*
 * Stores faculty members with a salted password hash and lists them by center; Add needs Pass and
 * center set first.
 */
using System;
using System.Data;
using System.Security.Cryptography;

public class Faculty
{
    public string FacName { get; set; }
    public string Uname { get; set; }
    public string Pass { get; set; }
    public string Technologies { get; set; }
    public Center center { get; set; }

    public void Add()
    {
        // Uses a random 16-byte salt and 10,000 PBKDF2 iterations, stored as the base64 salt, a
        // colon, then the base64 32-byte key.
        Rfc2898DeriveBytes hash = new Rfc2898DeriveBytes(Pass, 16, 10000);
        Db.Run("INSERT INTO Faculty VALUES(@p0, @p1, @p2, @p3, @p4)", FacName, Uname, Convert.ToBase64String(hash.Salt) + ":" + Convert.ToBase64String(hash.GetBytes(32)), Technologies, center.center_id);
    }

    public DataTable AllFaculty(int centerId)
    {
        return Db.Run("SELECT FacName, Uname, Technologies FROM Faculty WHERE center_id = @p0", centerId);
    }
}
