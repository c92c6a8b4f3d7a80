/*
 * File helpers that report failure through return values instead of throwing. One keeps a
 * read-only copy of a file beside it under a ".bak" suffix, and the other deletes a file after
 * clearing its attributes.
 */
using System;
using System.IO;

namespace MU_WindowMode {
    public static class TFile {
        /// <summary>
        /// creates a bak copy of a file
        /// </summary>
        public static bool BackUpFile(String Path, out String gotException) {
            bool Succeed = true;
            gotException = String.Empty;
            try {
                // A missing source file is not an error: nothing is copied and true is returned.
                if (System.IO.File.Exists(Path)) {
                    if (System.IO.File.Exists(Path + ".bak")) {
                        // The previous backup is marked read-only by this method, and read-only
                        // files cannot be deleted, so its attributes are reset first; Copy does
                        // not overwrite, so the old copy must be gone.
                        System.IO.File.SetAttributes((Path + ".bak"), System.IO.FileAttributes.Normal);
                        System.IO.File.Delete(Path + ".bak");
                    }
                    System.IO.File.Copy(Path, (Path + ".bak"));
                    System.IO.File.SetAttributes(Path + ".bak", System.IO.FileAttributes.ReadOnly);
                }
            } catch (Exception ex) {
                Succeed = false;
                // Only the message is passed back; the caller gets false plus that text.
                gotException = ex.Message;
            };
            return Succeed;
        }

        /// <summary>
        /// try deleting a file
        /// </summary>
        public static bool DeleteFile(String FilePath) {
            // Returns false both when the file is absent and when deletion throws.
            bool Succeed = false;
            try {
                if (File.Exists(FilePath)) {
                    File.SetAttributes(FilePath, System.IO.FileAttributes.Normal);
                    File.Delete(FilePath);
                    Succeed = true;
                }
            } catch (Exception ex) { }
            return Succeed;
        }
    }
}
