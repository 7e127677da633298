<%@ WebHandler Language="C#" Class="Demo1_Server.Index" %>
