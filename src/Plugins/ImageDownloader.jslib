// WebGL plug-in behind SR_RenderCamera's [DllImport("__Internal")] ImageDownloader(str, fn): in the
// browser it downloads the PNG, given as base64 in str, under the file name fn.
mergeInto(LibraryManager.library, {
  ImageDownloader: function (str, fn) {
    var link = document.createElement("a");
    link.href = "data:image/png;base64," + UTF8ToString(str);
    link.download = UTF8ToString(fn);
    document.body.appendChild(link);
    link.click();
    document.body.removeChild(link);
  }
});
