<?xml version="1.0" encoding="utf-8"?>
<!-- Bibliothèque de styles : fichier de remplacement vide, les contrôles de remplacement gardent leur dessin. -->
<styleLibrary />
